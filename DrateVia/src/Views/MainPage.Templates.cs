/*
 * Builds the list rows for the main page's three conversation lists in code. Each template class
 * holds the page in root and builds one row per call of LoadDataTemplate. The queued row comes
 * from a template the page itself provides. The open and closed rows bind their views to the
 * conversation item and take their tap command from the page's viewModel field. That field is read
 * when a row is built, so it must be set before any list asks for rows.
 */
using DrateVia.Components.ConversationList;
using DrateVia.ViewModels;
using Xamarin.Forms;

namespace DrateVia.Views
{
    public partial class MainPage
    {
        /// <summary>
        /// Source of ConversationTappedCommand for open and closed rows. The row's own binding
        /// context is the conversation item, so the command has to come from here.
        /// </summary>
        MainViewModel viewModel;
        StackLayout searchBoxAndNewConversationButton;

        /// <summary>
        /// Row makers for the three conversation lists. parentValues holds the template and the
        /// views above it, as the page hands them over; root is the page.
        /// </summary>
        class QueuedConversationTemplate
        {
            public MainPage root;
            public object[] parentValues;

            /// <summary>
            /// Each call asks the page for its in-queue template and builds fresh content, so no
            /// two rows share a view.
            /// </summary>
            public object LoadDataTemplate() => root.CreateInQueueConversationTemplate().CreateContent();
        }

        class OpenConversationTemplate
        {
            public MainPage root;
            public object[] parentValues;

            /// <summary>
            /// Initials in a circle of the conversation's colour, visitor and merchant, the last
            /// message, the time since the visitor last wrote, the unread count and the source
            /// icon. A tap opens the conversation.
            /// </summary>
            public object LoadDataTemplate()
            {
                var initials = new Label { TextColor = Color.White, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
                initials.SetBinding(Label.TextProperty, "VisitorInitials");
                // CornerRadius 20 is half of the 40 by 40 size, so the frame draws as a circle.
                // Zero padding lets the centred initials label fill the whole circle.
                var circle = new Frame { CornerRadius = 20, WidthRequest = 40, HeightRequest = 40, Padding = 0, HasShadow = false, Content = initials };
                circle.SetBinding(VisualElement.BackgroundColorProperty, "ProfileCircleColor");

                var visitorName = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.TailTruncation };
                visitorName.SetBinding(Label.TextProperty, "VisitorName");
                var merchantName = new Label { FontSize = 10, LineBreakMode = LineBreakMode.TailTruncation };
                merchantName.SetBinding(Label.TextProperty, "MerchantName");
                var lastMessage = new Label { LineBreakMode = LineBreakMode.TailTruncation };
                lastMessage.SetBinding(Label.TextProperty, "LastMessageText");
                // FillAndExpand gives the text column whatever width the circle and side column
                // leave. Tail truncation then cuts long names and messages instead of pushing the
                // side column off the row.
                var texts = new StackLayout { Spacing = 0, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { visitorName, merchantName, lastMessage } };

                var timeSince = new Label { HorizontalTextAlignment = TextAlignment.End };
                timeSince.SetBinding(Label.TextProperty, "TimeSinceLastInboundMessageFormatted");
                var unread = new Label { HorizontalTextAlignment = TextAlignment.End };
                unread.SetBinding(Label.TextProperty, "UnreadMessageCount");
                // Visibility comes from the same UnreadMessageCount passed through the page's
                // IntToBoolConverter resource. The explicit cast throws InvalidCastException if
                // that resource exists but is not a converter.
                unread.SetBinding(VisualElement.IsVisibleProperty, new Binding("UnreadMessageCount", converter: (IValueConverter)root.FindStaticResource("IntToBoolConverter")));
                // The icon text is drawn in the font family named by the page resource, so
                // SourceIcon is shown as a glyph of that font.
                var sourceIcon = new Label { FontFamily = (string)root.FindStaticResource("MACIcons-Light"), HorizontalTextAlignment = TextAlignment.End };
                sourceIcon.SetBinding(Label.TextProperty, "SourceIcon");
                var side = new StackLayout { Spacing = 0, Children = { timeSince, unread, sourceIcon } };

                var row = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(0, 10, 0, 10), Children = { circle, texts, side } };
                var tap = new TapGestureRecognizer();
                // The explicit source is the page's viewModel as it stands when this row is built.
                // The parameter bound on the next line has no source, so it still comes from the
                // conversation item.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ConversationTappedCommand", source: root.viewModel));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "ConversationId");
                row.GestureRecognizers.Add(tap);
                // A ListView row template has to produce a cell, so the horizontal row is wrapped
                // in a ViewCell.
                return new ViewCell { View = row };
            }
        }

        class ClosedConversationTemplate
        {
            public MainPage root;
            public object[] parentValues;

            public object LoadDataTemplate()
            {
                // ClosedConversation takes every item value, ConversationId included, through its
                // own bindable properties. Unlike the open row, no command parameter is bound
                // here.
                var conversation = new ClosedConversation();
                conversation.SetBinding(ClosedConversation.ConversationIdProperty, "ConversationId");
                conversation.SetBinding(ClosedConversation.VisitorInitialsProperty, "VisitorInitials");
                conversation.SetBinding(ClosedConversation.VisitorNameProperty, "VisitorName");
                conversation.SetBinding(ClosedConversation.MerchantNameProperty, "MerchantName");
                conversation.SetBinding(ClosedConversation.MerchantLogoUrlProperty, "MerchantLogoUrl");
                conversation.SetBinding(ClosedConversation.ShowMerchantLogoProperty, "ShowMerchantLogo");
                // The command comes from the page's viewModel as it stands when this row is built,
                // the same way as for open rows.
                conversation.SetBinding(ClosedConversation.CommandProperty, new Binding("ConversationTappedCommand", source: root.viewModel));
                return new ViewCell { View = conversation };
            }
        }
    }
}
