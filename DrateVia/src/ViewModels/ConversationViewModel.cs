/*
 * Drives the chat screen for one conversation, which arrives as the parameter to ViewModelInit and
 * is held for the life of the view model. Init reads the conversation into bindable properties,
 * loads its transcript through the shared conversations service if needed, builds the visible list
 * from the service's cached messages and subscribes for live updates. ViewDisappearing and
 * ViewAppearingAsync later undo and redo that subscription and the property-change hook, so
 * ViewModelInit must complete first. Incoming messages arrive through the subscriber callbacks and
 * are inserted at the front of the list. The commands send text and photos, retry failed chat
 * messages, and show a state-dependent action menu that leads to blacklisting, transfer,
 * forwarding, ending, pausing or closing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Xamarin.Controls;
using ZALLEVEX.Xamarin.Converters;
using ZALLEVEX.Xamarin.Helpers;
using ZALLEVEX.Xamarin.Interfaces;

using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Helpers;
using DrateVia.Resources;

using Plugin.Media.Abstractions;
using Plugin.Permissions;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Plugin.StoreInfo;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Receives OnNewMessageReceived and OnStateChanged callbacks once registered with
    /// SubscribeToMessages, and works on a single ConversationCommonModel set in ViewModelInit.
    /// </summary>
    public class ConversationViewModel : BaseConversationViewModel, IMessageSubscriber
    {
        /// <summary>
        /// Resolved once from the injector container in the constructor; the transcript, message
        /// cache, subscriptions and every conversation action go through it.
        /// </summary>
        private readonly IConversations conversationsAPI;
        /// <summary>
        /// Set only at the end of ViewModelInit; until then ViewAppearingAsync does not touch the
        /// conversation, which would still be null.
        /// </summary>
        private bool viewModelInited = false;

        #region BINDABLE PROPERTIES

        private string _visitorName = default;
        public string VisitorName
        {
			get => _visitorName;
			set => SetProperty(ref _visitorName, value);
        }

        private Color _visitorBubbleColor = default;
        public Color VisitorBubbleColor
        {
            get => _visitorBubbleColor;
            set => SetProperty(ref _visitorBubbleColor, value);
        }

		private string _merchantName = default;
		public string MerchantName
		{
			get => _merchantName;
			set => SetProperty(ref _merchantName, value);
		}

		private int _merchantId = default;
		public int MerchantId
		{
			get => _merchantId;
			set => SetProperty(ref _merchantId, value);
		}

		/// <summary>
		/// Mirrors conversation.StatusIsTerminated, copied in ViewModelInit and updated by
		/// OnConversationPropertyChanged.
		/// </summary>
		private bool _isTerminated = default;
		public bool IsTerminated
		{
			get => _isTerminated;
			set
			{
				SetProperty(ref _isTerminated, value);
                // ConversationIsAsyncOrConnected is computed partly from IsTerminated, so bindings
                // on it must be told to re-read whenever this changes.
                OnPropertyChanged(() => ConversationIsAsyncOrConnected);
            }
		}

        /// <summary>
        /// True for every Async or MTC conversation, terminated or not; a Chat counts only while
        /// not terminated, so a terminated Chat gives false, as do Unknown and a null conversation.
        /// </summary>
        public bool ConversationIsAsyncOrConnected
        {
            get
            {
                if (conversation is null)
                    return false;

                if (conversation.Type == ConversationTypeCommonEnum.Async || conversation.Type == ConversationTypeCommonEnum.MTC)
                {
                    return true;
                }

                if (conversation.Type == ConversationTypeCommonEnum.Chat && !IsTerminated)
                {
                    return true;
                }

                return false;
            }
        }

        private bool _showShortCuts = default;
        public bool ShowShortCuts
        {
            get => _showShortCuts;
            set => SetProperty(ref _showShortCuts, value);
        }

        #endregion

        private ConversationCommonModel conversation { get; set; }

        /// <summary>
        /// Wires the commands to their executors. ChooseShortcutCommand expects a string parameter;
        /// ResendFailedMessageCommand casts its parameter directly to MessageEventCommon, so any
        /// other type throws.
        /// </summary>
        public ConversationViewModel()
        {
            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}() - Start");

            IsSupportConversation = false;
            conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();

            MessagesEvents = new ObservableCollection<MessageEventCommon>();

            SendTextCommand = new Command(async () => await SendTextCommandExecutor());
            ActionMenuTappedCommand = new Command(async () => await ActionMenuTappedCommandExecutor());
            SendPhotoCommand = new Command(async () => await SendPhotoCommandExecutor());
            TakePhotoCommand = new Command(async () => await TakePhotoCommandExecutor());
            ShowShortcutsCommand = new Command(() => ShowShortcutsCommandExecutor());
            ChooseShortcutCommand = new Command((shortcutText) => ChooseShortcutCommandExecutor(shortcutText as string));
            ImageTappedCommand = new Command(async () => await ImageTappedCommandExecutor());
            VisitorNameTappedCommand = new Command(async () => await VisitorNameTappedCommandExecutor());
            ResendFailedMessageCommand = new Command(async (parameter) => await ResendFailedMessageCommandExecutor((MessageEventCommon)parameter));

            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}() - Finish");
        }

        /// <summary>
        /// Android's soft input mode is switched to Resize while this page is shown and back to Pan
        /// in ViewDisappearing.
        /// </summary>
        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Conversation");

			Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

			// Runs only when returning to an initialised page, typically after a pushed page is
			// popped. ViewDisappearing detached the handler and unsubscribed, so both are restored
			// here.
			if (this.viewModelInited)
			{
				conversation.PropertyChanged += OnConversationPropertyChanged;

                // Runs in the background without being awaited, so the base call below returns
                // before the refresh finishes.
                Task.Run(async () =>
                {
                    // An empty list means nothing has been shown yet; clearing the flag forces
                    // GetConversationTranscript to fetch again.
                    if (MessagesEvents.Count == 0)
                    {
                        conversation.InitialTrascriptHasBeenLoaded = false;
                        await conversationsAPI.GetConversationTranscript(conversation);
                    }

                    // Are we missing anything?
                    if (MessagesEvents.Count != conversationsAPI.Messages.Where(x => x.ConversationId == conversation.ConversationId).Count())
                    {
                        // Refresh the entire list
                        MessagesEvents = new ObservableCollection<MessageEventCommon>(conversationsAPI.Messages.Where(x => x.ConversationId == conversation.ConversationId).AsEnumerable().Reverse());
                    }

                    this.conversationsAPI.MarkMessagesRead(this.conversation.ConversationId);

                    this.conversationsAPI.SubscribeToMessages(this, this.conversation.ConversationId);
                });
			}

			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ViewAppearingAsync() - Finish");

			return base.ViewAppearingAsync();
        }

        /// <summary>
        /// Precondition: parameters must be a ConversationCommonModel. Anything else gives null
        /// from the cast and the following lines throw. Ends by setting viewModelInited, which
        /// enables the refresh path in ViewAppearingAsync.
        /// </summary>
        public override async Task ViewModelInit(object parameters)
		{
			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ViewModelInit - Start");

			this.conversation = (parameters as ConversationCommonModel);
			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ViewModelInit - Parsed Params", new Dictionary<string, string>{ { nameof(this.conversation.ConversationId), this.conversation.ConversationId.ToString()}});

            this.IsTerminated = this.conversation.StatusIsTerminated;
			this.conversation.PropertyChanged += OnConversationPropertyChanged;
            this.VisitorName = this.conversation.VisitorName;
			this.MerchantName = this.conversation.MerchantName;
			this.MerchantName = this.conversation.MerchantName ?? string.Empty;
			this.MerchantId = this.conversation.MerchantId;
			this.ConversationProfileImageBackgroundLogo = this.conversation.Logo;

			// Closed takes priority over type: a closed conversation gets the inactive icon
			// whatever its type and leaves VisitorBubbleColor at its default. Unknown reuses the
			// Facebook colour, like Async.
			if (conversation.Status == ConversationStatus.Closed)
			{
				this.ConversationTypeIconText = (string)Xamarin.Forms.Application.Current.Resources["IconInactive"];
			}
			else if (this.conversation.Type == ConversationTypeCommonEnum.Unknown)
			{
				this.ConversationTypeIconText = (string)Xamarin.Forms.Application.Current.Resources["IconConversations"];
				this.VisitorBubbleColor = (Color)Xamarin.Forms.Application.Current.Resources["FacebookColor"];
			}
			else if (this.conversation.Type == ConversationTypeCommonEnum.Async)
			{
				this.ConversationTypeIconText = (string)Xamarin.Forms.Application.Current.Resources["IconFacebook"];
				this.VisitorBubbleColor = (Color)Xamarin.Forms.Application.Current.Resources["FacebookColor"];
			}
			else if (this.conversation.Type == ConversationTypeCommonEnum.Chat)
			{
				this.ConversationTypeIconText = (string)Xamarin.Forms.Application.Current.Resources["IconLiveChat"];
				this.VisitorBubbleColor = (Color)Xamarin.Forms.Application.Current.Resources["ChatColor"];
			}
			else if (this.conversation.Type == ConversationTypeCommonEnum.MTC)
			{
				this.ConversationTypeIconText = (string)Xamarin.Forms.Application.Current.Resources["IconText"];
				this.VisitorBubbleColor = (Color)Xamarin.Forms.Application.Current.Resources["SMSColor"];
			}

            // The transcript is fetched only once per conversation; later visits reuse the
            // service's cached Messages.
            if (this.conversation.InitialTrascriptHasBeenLoaded == false)
            {
                await this.conversationsAPI.GetConversationTranscript(this.conversation);
            }

			// The service's messages for this conversation are reversed here. OnNewMessageReceived
			// inserts at index 0, so index 0 holds the item added or listed last.
			this.MessagesEvents = new ObservableCollection<MessageEventCommon>(conversationsAPI.Messages.Where(x => x.ConversationId == conversation.ConversationId).AsEnumerable().Reverse());
			this.conversationsAPI.MarkMessagesRead(this.conversation.ConversationId);

			// Subscribes only after the list is built, so live messages are inserted into the
			// final collection rather than one about to be replaced.
			this.conversationsAPI.SubscribeToMessages(this, this.conversation.ConversationId);

			this.viewModelInited = true;

			AnalyticsTracker.DebugEvent(
				$"{nameof(ConversationViewModel)}.ViewModelInit - Finish",
				new Dictionary<string, string>{ { nameof(this.conversation.ConversationId), this.conversation.ConversationId.ToString()}});
		}

        public ICommand ChooseShortcutCommand { get; }

        /// <summary>
        /// Expands placeholders in the chosen shortcut with the current agent's details. Each
        /// Replace covers every occurrence, so "~fn here, ~fn" gets the first name twice. "~ln"
        /// takes the last name and "~tn" the phone number. The text goes into the editor for the
        /// agent to send, not sent directly, and the panel is hidden.
        /// </summary>
        void ChooseShortcutCommandExecutor(string shortcutText)
        {
            IsBusy = true;

            if (shortcutText.Contains("~fn"))
            {
                shortcutText = shortcutText.Replace("~fn", Statics.CurrentAgent.AgentFirstName);
            }

            if(shortcutText.Contains("~ln"))
            {
                shortcutText = shortcutText.Replace("~ln", Statics.CurrentAgent.AgentLastName);
            }

            if (shortcutText.Contains("~tn"))
            {
                shortcutText = shortcutText.Replace("~tn", Statics.CurrentAgent.AgentPhoneNumber);
            }

            this.TextToSend = shortcutText;

            AnalyticsTracker.TrackEvent("Shortcut Selected", "Shortcut selected");

            ShowShortCuts = false;

            IsBusy = false;
        }

        /// <summary>
        /// Attached in ViewModelInit and ViewAppearingAsync, detached in ViewDisappearing. Only
        /// StatusIsTerminated changes are handled.
        /// </summary>
        void OnConversationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e?.PropertyName == nameof(ConversationCommonModel.StatusIsTerminated))
            {
                var conversation = ((ConversationCommonModel)sender);
                IsTerminated = conversation.StatusIsTerminated;

                // Once terminated, any draft in the editor is discarded.
                if (IsTerminated)
                    TextToSend = string.Empty;
            }
        }

        /// <summary>
        /// Reverses what ViewAppearingAsync sets up: soft input mode goes back to Pan, message
        /// callbacks are unsubscribed and the property-change handler is detached.
        /// </summary>
        public override Task ViewDisappearing()
		{
			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ViewDisappearing - Start", new Dictionary<string, string>{ { nameof(this.conversation.ConversationId), this.conversation?.ConversationId.ToString() } });

			RemoveFocusFromEditorCommandExecutor();

			Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);

			conversationsAPI.UnsubscribeFromMessages(this);

			// Without this, the handler would run twice per change after the next
			// ViewAppearingAsync re-attaches it.
			conversation.PropertyChanged -= OnConversationPropertyChanged;

			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ViewDisappearing - Finish", new Dictionary<string, string> { { nameof(this.conversation.ConversationId), this.conversation?.ConversationId.ToString() } });

			return base.ViewDisappearing();
        }

        public void OnStateChanged(ChatStateCommon newChatState)
        {
            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.OnStateChanged", new Dictionary<string, string>{{ "State", newChatState.ToString()}});
            // Only the Composing state shows the typing indicator; any other state hides it.
            VisitorIsTyping = (newChatState == ChatStateCommon.Composing);
        }

        /// <summary>
        /// Marshals to the main thread because MessagesEvents is bound to the UI. Chat messages
        /// from the agent also start the resend timer so failed sends are retried.
        /// </summary>
        public void OnNewMessageReceived(MessageEventCommon message)
        {
            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.OnNewMessageReceived", new Dictionary<string, string> { { nameof(message.ConversationId), message?.ConversationId.ToString() } });

            Device.BeginInvokeOnMainThread(() =>
            {
                var prettyTimeDisplay = new PrettyTimeDisplay();
                var sharedResourcesHelper = Statics.InjectorContainer.GetInstance<ISharedResourcesHelper>();

                // With an empty list no date header is added. Otherwise a header is inserted when
                // the day of the incoming message differs from the day of the item at the start of
                // the list.
                if (MessagesEvents.Any())
                {
                    // Compares calendar dates only. For example, a message sent just after
                    // midnight, when the front item is from the previous evening, gets a
                    // separator. The separator's own time and label come from DateTime.Now and the
                    // Today and Yesterday strings, not from the message.
                    if (MessagesEvents.First().DateSent.Date != message.DateSent.Date)
                    {
                        MessagesEvents.Insert(0, new MessageEventCommon
                        {
                            DateSent = DateTime.Now,
                            DateSentFormatted = prettyTimeDisplay.PrettifyConversationMessageSectionDate(
                                DateTime.Now,
                                sharedResourcesHelper.GetString(ShareResourceItem.PrettyTimeToday),
                                sharedResourcesHelper.GetString(ShareResourceItem.PrettyTimeYesterday)),
                            Type = MessageEventType.DateSeperator
                        });
                    }
                }

                // Inserted after the separator, so the message ends at index 0 with the separator
                // at index 1.
                MessagesEvents.Insert(0, message);
                OnPropertyChanged(() => MessagesEvents);

                if (conversation.Type == ConversationTypeCommonEnum.Chat && message.Source == MessageSource.Agent)
                {
                    StartResendTimer(message);
                }
            });
        }

        /// <summary>
        /// Checks the message every 5 seconds; returning true from the callback repeats the timer
        /// and false stops it. If the status is not Failed at a check, the timer stops. Trace with
        /// RetryAttempts starting at 0: first failed check, 0&lt;2, resend, count 1; second,
        /// 1&lt;2, resend, count 2; third, 2&lt;2 fails, count 3, FailedPermanantly. That is at
        /// most two automatic resends.
        /// </summary>
        void StartResendTimer(MessageEventCommon message)
        {
            message.RetryAttempts = 0;

            Device.StartTimer(TimeSpan.FromSeconds(5), () => {

                if (message.SentMessageStatus == SentMessageStatusType.Failed)
                {
                    if (message.RetryAttempts++ < 2)
                    {
                        conversationsAPI.ResendChatMessage(message.Text, conversation.HeaderFrom, message.MessageId);
                        return true;
                    }
                    else
                    {
                        // If still failed after third attempt, mark as failed permanantly
                        message.SentMessageStatus = SentMessageStatusType.FailedPermanantly;
                        return false;
                    }
                }


                return false;
            });
        }

        public ICommand ResendFailedMessageCommand { get; }
        /// <summary>
        /// The IsBusy check drops the tap while another busy command is running. Only Chat messages
        /// already marked FailedPermanantly are resent, and only after the agent confirms. Other
        /// cases just reset IsBusy.
        /// </summary>
        async Task ResendFailedMessageCommandExecutor(MessageEventCommon message)
        {
            if (this.IsBusy)
            {
                return;
            }

            IsBusy = true;

            // Only resend messages if failed and it's a live chat
            if (this.conversation.Type == ConversationTypeCommonEnum.Chat)
            {
                if (message.SentMessageStatus == SentMessageStatusType.FailedPermanantly)
                {
                    if (await DisplayAlert(
                        title: string.Empty,
                        message: AppResources.conversationpage_messagesendfailurealert,
                        acceptButtonText: AppResources.conversationpage_messagesendfailurealert_resend,
                        cancelButtonText: AppResources.common_cancel))
                    {
                        conversationsAPI.ResendChatMessage(message.Text, conversation.HeaderFrom, message.MessageId);
                    }
                }
            }

            IsBusy = false;
        }

        public ICommand SendTextCommand { get; }
        /// <summary>
        /// Does nothing with empty text or while busy. The draft is cleared only when SendMessage
        /// reports success, so a failed send leaves the text in the editor.
        /// </summary>
        async Task SendTextCommandExecutor()
        {
            if (!string.IsNullOrEmpty(TextToSend) && !IsBusy)
            {
                AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.SendTextCommandExecutor", new Dictionary<string, string> { { nameof(this.conversation.ConversationId), this.conversation?.ConversationId.ToString() }, { "Text", this.TextToSend } });

                IsBusy = true;

                if (await conversationsAPI.SendMessage(TextToSend, conversation))
                {
                    TextToSend = string.Empty;
                }

                IsBusy = false;
            }
        }

		public ICommand ImageTappedCommand { get; }
		async Task ImageTappedCommandExecutor()
		{
			await this.NavigateTo<FullScreenImageViewModel>();
		}

        public ICommand VisitorNameTappedCommand { get; }
		/// <summary>
		/// Removes editor focus before pushing the consumer info page, which receives the
		/// conversation as its parameter. It is also called from the action menu's view-info
		/// choice.
		/// </summary>
		async Task VisitorNameTappedCommandExecutor()
		{
			RemoveFocusFromEditorCommandExecutor();

			await this.NavigateTo<ConsumerInfoViewModel>(conversation);

            AnalyticsTracker.TrackEvent("Consumer Profile Opened", "Consumer profile opened from action menu");
        }

        public ICommand ActionMenuTappedCommand { get; }
		/// <summary>
		/// Builds the menu from the conversation's state. An active Chat offers Add agent,
		/// blacklist, view info, forward and end. A terminated but open Chat offers blacklist, view
		/// info and close. An open Async or MTC offers blacklist, view info and pause-and-close,
		/// plus transfer when agent or department transfer is supported and it is not terminated. A
		/// closed conversation keeps view info, plus Add agent if not terminated.
		/// </summary>
		async Task ActionMenuTappedCommandExecutor()
		{
            IsBusy = true;

            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ActionMenuTappedCommandExecutor", new Dictionary<string, string> { { nameof(this.conversation.ConversationId), this.conversation?.ConversationId.ToString()} });

            RemoveFocusFromEditorCommandExecutor();

            var actions = new List<string>();

            if (!this.conversation.StatusIsTerminated)
            {
                actions.Add("Add agent");
            }

            if (!this.conversation.IsClosed)
            {
                actions.Add(AppResources.conversationpage_blacklist_consumer);
            }

            actions.Add(AppResources.conversationpage_view_consumer_info);

            if (!this.conversation.IsClosed && !this.conversation.StatusIsTerminated)
            {
                if (this.conversation.Type == ConversationTypeCommonEnum.MTC || this.conversation.Type == ConversationTypeCommonEnum.Async)
                {
                    if (this.conversation.SupportsAgentTransfer || this.conversation.SupportsDepartmentTransfer)
                    {
                        actions.Add(AppResources.conversationpage_transfer_conversation);
                    }
                }
            }

            if (!this.conversation.IsClosed)
            {
                if (this.conversation.Type == ConversationTypeCommonEnum.MTC || this.conversation.Type == ConversationTypeCommonEnum.Async)
                {
                    actions.Add(AppResources.conversationpage_pause_and_close_conversation);
                }
            }

            if (!this.conversation.IsClosed && !this.conversation.StatusIsTerminated && this.conversation.Type == ConversationTypeCommonEnum.Chat)
            {
                actions.Add(AppResources.conversationpage_forward_conversation);
                actions.Add(AppResources.conversationpage_end_conversation);
            }

            if (this.conversation.StatusIsTerminated && !this.conversation.IsClosed && this.conversation.Type == ConversationTypeCommonEnum.Chat)
            {
                actions.Add(AppResources.conversationpage_close_conversation);
            }
                

			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ActionMenuTappedCommandExecutor Showing ActionSheet");
			string action = await DisplayActionSheet(null, "Cancel", actions.ToArray());

			AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ActionMenuTappedCommandExecutor {action} Tapped");

            // The chosen text is matched against the same strings that built the menu. Cancel or
            // any unmatched result falls through without action.
            if (action == "Add agent")
            {
            }
            else if (action == AppResources.conversationpage_blacklist_consumer)
            {
                await BlacklistConsumer();
            }
            else if (action == AppResources.conversationpage_view_consumer_info)
            {
                await VisitorNameTappedCommandExecutor();
            }
            else if (action == AppResources.conversationpage_pause_and_close_conversation)
            {
                await PauseAndCloseConversation();
            }
            else if (action == AppResources.conversationpage_transfer_conversation)
			{
				await this.NavigateTo<TransferConversationViewModel>(this.conversation);
			}
			else if (action == AppResources.conversationpage_forward_conversation)
			{
                await this.NavigateTo<ForwardConversationViewModel>(this.conversation);
			}
			else if (action == AppResources.conversationpage_end_conversation)
			{
                await EndConversation();
            }
            else if (action == AppResources.conversationpage_close_conversation)
            {
                await CloseConversation();
            }

            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ActionMenuTappedCommandExecutor {action} Tapped Finished", new Dictionary<string, string> { { nameof(this.conversation.ConversationId), this.conversation?.ConversationId.ToString() } });

            IsBusy = false;
        }

        /// <summary>
        /// Asks for confirmation first. On success it shows a banner, leaves this page and reloads
        /// the conversation list. The analytics label is chosen by type, with any type other than
        /// Chat or MTC, Unknown included, labelled async.
        /// </summary>
        private async Task BlacklistConsumer()
        {
            if (!await DisplayAlert(
                    title: AppResources.conversationpage_blacklist_consumer_confirmation_title,
                    message: AppResources.conversationpage_blacklist_consumer_confirmation_message,
                    acceptButtonText: AppResources.conversationpage_blacklist_consumer_confirmation_button_text,
                    cancelButtonText: AppResources.common_cancel))
            {
                return;
            }

            if (await conversationsAPI.BlacklistConsumer(this.conversation.ConversationId))
            {
                this.ShowBanner(
                    type: BannerType.Success,
                    title: AppResources.conversationpage_blacklist_consumer,
                    message: AppResources.conversationpage_blacklist_consumer_success_message);

                // Pop this page off the back stack
                await this.NavigateBack();

                // Force a refresh
                await this.conversationsAPI.GetConversations();

                string eventLabel =
                    this.conversation.Type == ConversationTypeCommonEnum.Chat ? "Consumer blacklisted chat" 
                    : this.conversation.Type == ConversationTypeCommonEnum.MTC ? "Consumer blacklisted MTC" 
                    : "Consumer blacklisted async";

                AnalyticsTracker.TrackEvent("Consumer Blacklisted", eventLabel);
            }
            else
            {
                this.ShowBanner(
                    type: BannerType.Failure,
                    title: AppResources.conversationpage_blacklist_consumer,
                    message: AppResources.conversationpage_blacklist_consumer_error_message);
            }
        }

        /// <summary>
        /// Confirms with the agent and then issues EndConversation without awaiting or checking a
        /// result. The success banner naming the visitor and the tracking event follow immediately.
        /// </summary>
        private async Task EndConversation()
        {
            if (!await DisplayAlert(title: AppResources.conversationpage_end_conversation_confirmation_title,
										message: AppResources.conversationpage_end_conversation_confirmation_message,
										acceptButtonText: AppResources.conversationpage_end_conversation_confirmation_button_text,
										cancelButtonText: AppResources.common_cancel))
			{
				return;
			}

			conversationsAPI.EndConversation(conversation);

			string success = string.Format(AppResources.conversations_notification_conversationendedwith, conversation.VisitorName);
			this.ShowBanner(type: BannerType.Success, title: AppResources.conversationpage_end_conversation, message: success);

			AnalyticsTracker.TrackEvent("Conversation Stopped", "Chat conversation ended by agent");
        }

        /// <summary>
        /// Contact info means a non-null ConsumerProfile with a non-empty Email or Phone. For
        /// example, a profile with Email "" and Phone "" has none, so the agent must confirm the
        /// warning before closing. With contact info it closes with no prompt.
        /// </summary>
        private async Task CloseConversation()
        {

            bool userInfo = (conversation.ConsumerProfile != null && (!string.IsNullOrEmpty(conversation.ConsumerProfile.Email) || !string.IsNullOrEmpty(conversation.ConsumerProfile.Phone)));
            bool proceedToClose = true;

            if (!userInfo) {
                proceedToClose = await DisplayAlert(AppResources.conversationpage_close_conversation_no_contactinfo,
                                           AppResources.conversationpage_close_conversation_no_contactinfo_warning_message,
                                           AppResources.conversationpage_close_conversation_primary_button_text,
                                           AppResources.common_cancel);
            }

            if (proceedToClose)
            {
                await DoCloseConversation();

            }

        }

        /// <summary>
        /// Marks the conversation closed in the service and then pops the whole navigation stack to
        /// the root page, leaving this screen.
        /// </summary>
        private async Task DoCloseConversation()
        {
            conversationsAPI.MarkConversationAsClosed(conversation.ConversationId);
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Two confirmations: the pause itself, then the missing-contact warning using the same
        /// test as CloseConversation. The banner reflects the pause result, but DoCloseConversation
        /// runs either way once both are accepted. The tracking label is "Async" only for Async,
        /// otherwise "MTC".
        /// </summary>
        private async Task PauseAndCloseConversation()
        {
            bool pause = await DisplayAlert(AppResources.conversationpage_pause_and_close_conversation,
                                           AppResources.conversationpage_pause_and_close_conversation_confirmation_message,
                                           AppResources.conversationpage_pause_and_close_conversation_confirmation_button_text,
                                           AppResources.common_cancel);

            if (pause)
            {
                bool proceedToClose = true;

                if ((conversation.ConsumerProfile != null && (!string.IsNullOrEmpty(conversation.ConsumerProfile.Email) || !string.IsNullOrEmpty(conversation.ConsumerProfile.Phone))) == false)
                {
                    proceedToClose = await DisplayAlert(AppResources.conversationpage_close_conversation_no_contactinfo,
                                               AppResources.conversationpage_close_conversation_no_contactinfo_warning_message,
                                               AppResources.conversationpage_close_conversation_primary_button_text,
                                               AppResources.common_cancel);
                }

                if (proceedToClose)
                {
                    bool pauseResult = await conversationsAPI.PauseConversation(conversation);
                    ShowBanner(type: pauseResult ? BannerType.Success : BannerType.Failure,
                               title: AppResources.consumerinfopage_title,
                               message: pauseResult ? AppResources.conversationpage_pause_and_close_conversation_success_message : AppResources.conversationpage_pause_and_close_conversation_error_message);

                    AnalyticsTracker.TrackEvent("Conversation Stopped", conversation.Type == ConversationTypeCommonEnum.Async ? "Async conversation paused" : "MTC conversation paused");

                    await DoCloseConversation();
                }
            }
        }

        public ICommand ShowShortcutsCommand { get; }
        /// <summary>
        /// Toggles the shortcuts panel. Opening it also removes editor focus and records an
        /// analytics event; closing does neither.
        /// </summary>
        void ShowShortcutsCommandExecutor()
        {
            ShowShortCuts = !ShowShortCuts;
            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.ShowShortcutsCommandExecutor", new Dictionary<string, string> {{ "ShowShortcuts", ShowShortCuts.ToString() } });

            if (ShowShortCuts)
            {
                RemoveFocusFromEditorCommandExecutor();

                AnalyticsTracker.TrackEvent("Shortcuts Panel Opened", "Shortcuts panel opened by plus menu");
            }
        }

        public ICommand SendPhotoCommand { get; }
        /// <summary>
        /// MediaSelector lets the agent pick a library photo and returns a result with an S3Url.
        /// HandleSendOrTakePhotoResult sends that URL. The analytics event is recorded only when a
        /// URL came back.
        /// </summary>
        async Task SendPhotoCommandExecutor()
        {
            IsBusy = true;

            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.SendPhotoCommandExecutor");

            RemoveFocusFromEditorCommandExecutor();

            var mediaSelectorResult = await new MediaSelector().SelectPhotoAndGetS3Url(new MediaSelectorRequest(conversation));
            await HandleSendOrTakePhotoResult(mediaSelectorResult);

            if (!string.IsNullOrEmpty(mediaSelectorResult.S3Url))
            {
                AnalyticsTracker.TrackEvent("Media Sent", "Library image sent");
            }

            IsBusy = false;
        }

        public ICommand TakePhotoCommand { get; }
        /// <summary>
        /// Same flow as SendPhotoCommandExecutor, but captures a new photo with the camera, and the
        /// result can also report NoCameraFailure.
        /// </summary>
        async Task TakePhotoCommandExecutor()
        {
            IsBusy = true;

            AnalyticsTracker.DebugEvent($"{nameof(ConversationViewModel)}.TakePhotoCommandExecutor");

            RemoveFocusFromEditorCommandExecutor();

            var mediaSelectorResult = await new MediaSelector().TakePhotoAndGetS3Url(new MediaSelectorRequest(conversation));
            await HandleSendOrTakePhotoResult(mediaSelectorResult);

            if (!string.IsNullOrEmpty(mediaSelectorResult.S3Url))
            {
                AnalyticsTracker.TrackEvent("Media Sent", "Captured image sent");
            }

            IsBusy = false;
        }

        /// <summary>
        /// Checks permission failure first, then missing camera, then an S3Url. Only the first
        /// matching case is handled, and a result with none of them does nothing. On success the
        /// URL is sent as an ordinary text message and the send result is not checked.
        /// </summary>
        async Task HandleSendOrTakePhotoResult(MediaSelectorResult mediaSelectorResult)
        {
            if (mediaSelectorResult.PermissionFailure)
            {
                string message = AppResources.uploadphotos_nopermissions_android;
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    message = AppResources.uploadphotos_nopermissions_ios;
                }

                // The message text is platform specific. Tapping the banner opens the app settings
                // on iOS only; on other platforms the tap does nothing.
                ShowBanner(type: BannerType.Failure, title: AppResources.common_error, message: message, OnPress: () =>
                {
                    if (DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        CrossPermissions.Current.OpenAppSettings();
                    }
                });
            }
            else if (mediaSelectorResult.NoCameraFailure)
            {
                ShowBanner(type: BannerType.Failure, title: AppResources.common_error, message: AppResources.uploadphotos_nocamera);
            }
            else if (!string.IsNullOrEmpty(mediaSelectorResult.S3Url))
            {
                await conversationsAPI.SendMessage(text: mediaSelectorResult.S3Url, conversation: conversation);
            }

        }
    }
}
