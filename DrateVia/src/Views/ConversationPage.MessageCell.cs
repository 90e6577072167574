/*
 * Builds, in code, the cell that shows one conversation message, so one layout covers agent text,
 * visitor text, images, system notes and date separators. Each cell holds all of these parts at
 * once, and bindings and data triggers on the bound message's flags decide which parts show and
 * set their side, corners, colours and alignment. CreateTrigger turns a flag name into a trigger
 * that fires while that flag is true. FindResource resolves colours from the page first and from
 * the application after. The resend command comes from the page's own binding context rather than
 * from the message.
 */
using System;
using DrateVia.Components;
using ZALLEVEX.Xamarin;
using Telerik.XamarinForms.Input;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversationPage : BasePage
    {
        private ViewCell CreateMessageCell()
        {
            // A rotation of 180 turns the cell upside down, so it appears upright only inside a
            // host that is rotated by the same amount.
            var container = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 10),
                Margin = new Thickness(0),
                FlowDirection = FlowDirection.LeftToRight,
                Rotation = 180
            };

            // Starts hidden, so a message with neither the agent nor the visitor flag set shows no
            // text bubble.
            var textBorder = new RadBorder
            {
                IsVisible = false,
                Padding = new Thickness(10),
                Margin = new Thickness(0)
            };
            // Agent bubbles sit at the end and visitor bubbles at the start, each with one corner
            // left square, which gives a speech-bubble look on its own side.
            textBorder.Triggers.Add(CreateTrigger(typeof(RadBorder), "IsAgentMessage",
                new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand },
                new Setter { Property = RadBorder.CornerRadiusProperty, Value = new Thickness(10, 10, 0, 10) },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("DisabledColor") }));
            textBorder.Triggers.Add(CreateTrigger(typeof(RadBorder), "IsVisitorMessage",
                new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand },
                new Setter { Property = RadBorder.CornerRadiusProperty, Value = new Thickness(10, 10, 10, 0) },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("FacebookColor") }));
            textBorder.Triggers.Add(CreateTrigger(typeof(RadBorder), "IsImageMessage",
                new Setter { Property = VisualElement.IsVisibleProperty, Value = false }));

            var messageLabel = new HtmlLabel();
            // Binds the HTML-free text, not the raw text that the system label below uses.
            messageLabel.SetBinding(Label.TextProperty, "TextWithoutHtml");
            // The text colour is chosen to contrast with the bubble colour that the matching
            // trigger on textBorder sets.
            messageLabel.Triggers.Add(CreateTrigger(typeof(HtmlLabel), "IsVisitorMessage",
                new Setter { Property = Label.TextColorProperty, Value = Color.White }));
            messageLabel.Triggers.Add(CreateTrigger(typeof(HtmlLabel), "IsAgentMessage",
                new Setter { Property = Label.TextColorProperty, Value = Color.Black }));
            textBorder.Content = messageLabel;
            container.Children.Add(textBorder);

            var imageBorder = new RadBorder
            {
                IsVisible = false,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            // The margin of 25 on the far side keeps an image away from the opposite edge,
            // whichever sender it belongs to.
            imageBorder.Triggers.Add(CreateTrigger(typeof(RadBorder), "IsImageMessage",
                new Setter { Property = VisualElement.IsVisibleProperty, Value = true }));
            imageBorder.Triggers.Add(CreateTrigger(typeof(RadBorder), "IsAgentMessage",
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand },
                new Setter { Property = RadBorder.CornerRadiusProperty, Value = new Thickness(10, 10, 0, 10) },
                new Setter { Property = View.MarginProperty, Value = new Thickness(25, 0, 0, 0) }));
            imageBorder.Triggers.Add(CreateTrigger(typeof(RadBorder), "IsVisitorMessage",
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand },
                new Setter { Property = RadBorder.CornerRadiusProperty, Value = new Thickness(10, 10, 10, 0) },
                new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 25, 0) }));

            // The fixed height of 100 makes every image row the same height, whatever the source
            // size.
            var messageImage = new ClickableImage { HeightRequest = 100 };
            messageImage.SetBinding(Image.SourceProperty, "ImageMessageImageSource");
            imageBorder.Content = messageImage;
            container.Children.Add(imageBorder);

            var systemLabel = new Label
            {
                Opacity = 0.5,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // Visibility is bound directly to the flag, so a system note needs no trigger.
            systemLabel.SetBinding(VisualElement.IsVisibleProperty, "IsSystemMessage");
            systemLabel.SetBinding(Label.TextProperty, "Text");
            container.Children.Add(systemLabel);

            var dateSeparator = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Spacing = 7,
                Padding = new Thickness(5, 10)
            };
            // The path is matched by name at runtime, so renaming that property without changing
            // this string leaves the separator hidden with no compile error.
            dateSeparator.SetBinding(VisualElement.IsVisibleProperty, "IsDateSeperator");
            // A rule is added on each side of the date label, and both expand to share the spare
            // width equally.
            dateSeparator.Children.Add(CreateSeparatorLine());

            var dateLabel = new Label
            {
                TextColor = Color.Black,
                FontSize = 12,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center
            };
            dateLabel.SetBinding(Label.TextProperty, "DateSentFormatted");
            dateSeparator.Children.Add(dateLabel);
            dateSeparator.Children.Add(CreateSeparatorLine());
            container.Children.Add(dateSeparator);

            var timeLabel = new Label
            {
                FontSize = 10,
                Opacity = 0.5,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(timeLabel, 1);
            timeLabel.SetBinding(VisualElement.IsVisibleProperty, "NeedsDateLabel");
            timeLabel.SetBinding(Label.TextProperty, "TimeSentWithSender");
            // Alignment follows the sender, so the time lines up under the bubble it describes.
            timeLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsSystemMessage",
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center }));
            timeLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsAgentMessage",
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End }));
            timeLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsVisitorMessage",
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start }));
            // A failed send turns the time text red, which marks the label that the tap below acts
            // on.
            timeLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsSendMessageFailed",
                new Setter { Property = Label.TextColorProperty, Value = Color.Red }));

            var resendTap = new TapGestureRecognizer();
            // Because the source is the page, this path reaches the page's binding context, not
            // the message, and the parameter "." passes the message itself; the recognizer is
            // attached whether or not the send failed.
            resendTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ResendFailedMessageCommand", source: this));
            resendTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            timeLabel.GestureRecognizers.Add(resendTap);
            container.Children.Add(timeLabel);

            // Every call builds a new view tree, so no views are shared between cells.
            return new ViewCell { View = container };
        }

        private static BoxView CreateSeparatorLine()
        {
            // A faint gray rule one unit high, centred vertically beside the date text.
            return new BoxView
            {
                Color = Color.Gray,
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Opacity = 0.3
            };
        }

        /// <summary>
        /// The trigger applies its setters while the bound value equals "True" and reverts them
        /// when the value changes; if no setters are passed, the trigger does nothing.
        /// </summary>
        private static DataTrigger CreateTrigger(Type targetType, string path, params Setter[] setters)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding(path),
                Value = "True"
            };
            foreach (var setter in setters)
                trigger.Setters.Add(setter);
            return trigger;
        }

        /// <summary>
        /// Page resources take priority, and the application lookup uses the indexer, which throws
        /// if the key is missing there too.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
