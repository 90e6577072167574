/*
 * Drives the support chat screen: on init it copies the chat API's stored events in reverse order
 * into MessagesEvents, marks them read and subscribes itself so incoming messages are prepended.
 * Typed text is sent through the same API, and the subscription made at init is removed when the
 * view disappears.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class SupportConversationViewModel : BaseConversationViewModel, IMessageSubscriber
    {
        public ICommand SendTextCommand { get; }

        readonly API serverChatAPI;
        public bool ConversationIsAsyncOrConnected => true;

        public SupportConversationViewModel()
        {
            IsSupportConversation = true;

            serverChatAPI = Statics.InjectorContainer.GetInstance<API>();

            SendTextCommand = new Command(async () => await SendTextCommandExecutor());
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Support Conversation");
            return base.ViewAppearingAsync();
        }

        public override async Task ViewModelInit(object parameters)
        {
            // The copy is reversed to match OnNewMessageReceived, which puts every new message at
            // index 0.
            MessagesEvents = new ObservableCollection<MessageEventCommon>(serverChatAPI.ChatEvents.AsEnumerable().Reverse());
            serverChatAPI.MarkAllEventsAsRead();
            // Subscribing after MessagesEvents exists means a callback never finds the collection
            // null.
            serverChatAPI.SubscribeToMessages(this);

            await base.ViewModelInit(parameters);
        }

        public override Task ViewDisappearing()
        {
            // Pairs with the subscription made in ViewModelInit.
            serverChatAPI.UnsubscribeFromMessages(this);
            return base.ViewDisappearing();
        }

        #region IMessageSubscriber

        public void OnStateChanged(ChatStateCommon newChatState)
        {
           
        }

        public void OnNewMessageReceived(MessageEventCommon message)
        {
            // The callback's thread is not controlled here, so the change to the bound collection
            // is moved to the UI thread.
            Device.BeginInvokeOnMainThread(() => {
                    MessagesEvents.Insert(0, message);
                    OnPropertyChanged(() => MessagesEvents);
                }
            );
        }

        #endregion

        async Task SendTextCommandExecutor()
        {
            // Taps made while a send is still running are dropped, so a double tap sends the text
            // once.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            // The text is copied before the entry is cleared, so the box empties at once while the
            // copy is sent.
            var textToSendCopy = TextToSend;
            TextToSend = string.Empty;

            try
            {
                await serverChatAPI.SendText(textToSendCopy, true);
            }
            finally
            {
                // Runs even if SendText throws, which keeps the command from staying blocked.
                IsBusy = false;
            }
        }



        public bool ShowShortCuts => false;
    }
}
