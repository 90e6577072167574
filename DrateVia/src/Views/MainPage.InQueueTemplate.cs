/*
 * Builds the template a list uses to render each queued conversation. Each time it is called, its
 * factory creates an InQueueConversation view, binds its display properties to the same-named
 * properties of the cell's item, and binds the accept and deny commands to the page's viewModel.
 */
using System;
using DrateVia.Components.ConversationList;
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    public partial class MainPage : BasePage
    {
        private DataTemplate CreateInQueueConversationTemplate()
        {
            // The factory runs once for each cell the list creates, so every cell gets its own
            // view and bindings.
            return new DataTemplate(() =>
            {
                var conversation = new InQueueConversation();
                // Paths given without a source resolve against the cell's BindingContext, which is
                // the list item.
                conversation.SetBinding(InQueueConversation.ConversationIdProperty, "ConversationId");
                conversation.SetBinding(InQueueConversation.VisitorInitialsProperty, "VisitorInitials");
                conversation.SetBinding(InQueueConversation.VisitorNameProperty, "VisitorName");
                conversation.SetBinding(InQueueConversation.MerchantNameProperty, "MerchantName");
                conversation.SetBinding(InQueueConversation.MerchantLogoUrlProperty, "MerchantLogoUrl");
                conversation.SetBinding(InQueueConversation.ShowMerchantLogoProperty, "ShowMerchantLogo");
                conversation.SetBinding(InQueueConversation.TypeProperty, "Type");
                conversation.SetBinding(InQueueConversation.ProfileCircleColorProperty, "ProfileCircleColor");
                conversation.SetBinding(InQueueConversation.SourceIconProperty, "SourceIcon");
                conversation.SetBinding(InQueueConversation.LastMessageTextProperty, "LastMessageText");
                conversation.SetBinding(InQueueConversation.UnreadMessageCountProperty, "UnreadMessageCount");
                // An explicit source takes the command from viewModel instead of the item. Its
                // value is read each time the factory runs.
                conversation.SetBinding(InQueueConversation.AcceptConversationCommandProperty,
                    new Binding("AcceptConversationTappedCommand", source: viewModel));
                conversation.SetBinding(InQueueConversation.DenyConversationCommandProperty,
                    new Binding("DenyConversationTappedCommand", source: viewModel));
                // The list's templates must produce cells, so the view is wrapped in a ViewCell.
                return new ViewCell { View = conversation };
            });
        }
    }
}
