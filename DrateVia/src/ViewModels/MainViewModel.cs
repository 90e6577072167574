/*
 * Shows an agent's conversations in three bindable lists (waiting in queue, open and closed) and
 * keeps them in step with the shared IConversations service. When the view appears it replays the
 * service's current conversations into the lists, registers itself for change callbacks, follows
 * the agent's online status and starts a one-second timer. The timer refreshes elapsed-time labels
 * and, about every five seconds, moves closed items out of the open list. Each list change is
 * posted to the main thread, and the computed properties that depend on the lists are re-raised by
 * hand afterwards. Commands cover refresh, tab switching, accepting or denying queued items, and
 * navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Models.LiteUIConversationModels;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Agent;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using Plugin.StoreInfo;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Binding context for the conversation list screen and receiver of conversation callbacks;
    /// AddConversation chooses a list by checking IsClosed first and then IsConversationAnswered.
    /// </summary>
    public class MainViewModel : BaseViewModel, IConversationsSubscriber
    {
        /// <summary>
        /// Raised last in ChangeTabCommandExecutor, after the tab flag and the empty-state
        /// properties have been updated.
        /// </summary>
        public event EventHandler TabChanged;
        bool _currentlyShowingOpenConversations = true;
        /// <summary>
        /// Decides which list NoConversations and NoConversationsText look at; true means the
        /// "open" tab.
        /// </summary>
        public bool CurrentlyShowingOpenConversations
        {
            get { return _currentlyShowingOpenConversations; }
            set { SetProperty(ref _currentlyShowingOpenConversations, value); }
        }

        /// <summary>
        /// Computed on every read, so the UI only sees a new value when code raises
        /// OnPropertyChanged for it after ConversationsInQueue changes; the header text below works
        /// the same way.
        /// </summary>
        public bool ConversationsAreInQueue => ConversationsInQueue.Any();
        /// <summary>
        /// Uses the singular text only for exactly one item; otherwise the count is formatted in,
        /// so 0 gives "0 conversations in queue" and 3 gives "3 conversations in queue".
        /// </summary>
        public string ConversationsInQueueHeaderText { get { return ConversationsInQueue.Count() == 1 ? "1 conversation in queue" : string.Format("{0} conversations in queue", ConversationsInQueue.Count()); } }

        /// <summary>
        /// Any queued conversation hides the empty state whatever the tab; otherwise the list for
        /// the selected tab decides it. Example: nothing queued, two closed and none open, with the
        /// open tab selected, gives true.
        /// </summary>
        public bool NoConversations
        {
            get
            {
                if (ConversationsAreInQueue)
                    return false;

                return CurrentlyShowingOpenConversations ? !ConversationsListOpen.Any() : !ConversationsListClosed.Any();
            }
        }

        /// <summary>
        /// Follows the selected tab and is raised alongside NoConversations whenever a list becomes
        /// empty or gains its first item.
        /// </summary>
        public string NoConversationsText { get { return CurrentlyShowingOpenConversations ? "No open conversations..." : "No closed conversations..."; } }
        
        bool _isLoadingConversations;
        /// <summary>
        /// True only while RefreshConversationsCommandExecutor awaits the service fetch.
        /// </summary>
        public bool IsLoadingConversations
        {
            get { return _isLoadingConversations; }
            set { SetProperty(ref _isLoadingConversations, value); }
        }

        /// <summary>
        /// Created empty in the constructor; the methods below change these collections only inside
        /// Device.BeginInvokeOnMainThread callbacks, while their lookups run on the calling thread.
        /// </summary>
        public ObservableCollection<InQueueConversationModel> ConversationsInQueue { get; set; }
        public ObservableCollection<OpenConversationModel> ConversationsListOpen { get; set; }
        public ObservableCollection<ClosedConversationModel> ConversationsListClosed { get; set; }

        /// <summary>
        /// Resolved in the constructor and again in ViewAppearingAsync; the status handler is
        /// attached to the instance held at appearing time, and ViewDisappearing detaches it from
        /// the same field.
        /// </summary>
        IAgent agentAPI;
        bool _agentIsOnline;
        public bool AgentIsOnline
        {
            get { return _agentIsOnline; }
            set { SetProperty(ref _agentIsOnline, value); }
        }

        ImageSource _agentPhotoImageSource;
        public ImageSource AgentPhotoImageSource
        {
            get { return _agentPhotoImageSource; }
            set { SetProperty(ref _agentPhotoImageSource, value); }
        }
        /// <summary>
        /// Returned by UpdateLastMessagesTimerFired; once ViewDisappearing sets it false, the
        /// one-second timer stops on its next tick, and ViewAppearingAsync sets it true before
        /// starting a new timer.
        /// </summary>
        bool timerShouldContinue = true;
        DateTime lastCheckedForOldConversations = DateTime.MinValue;
        /// <summary>
        /// Starts at DateTime.MinValue so the first timer tick passes the five-second check.
        /// </summary>
        DateTime lastCheckedForClosedConversations = DateTime.MinValue;
        private readonly IConversations conversationsAPI;

        /// <summary>
        /// Creates the collections before any callback can add to them and resolves both services
        /// from the shared container.
        /// </summary>
        public MainViewModel()
        {
            ConversationsInQueue = new ObservableCollection<InQueueConversationModel>();
            ConversationsListOpen = new ObservableCollection<OpenConversationModel>();
            ConversationsListClosed = new ObservableCollection<ClosedConversationModel>();
            RefreshConversationsCommand = new Command(async () => await RefreshConversationsCommandExecutor());
            AgentTappedCommand = new Command(async () => await AgentTappedCommandExecutor());
            ConversationTappedCommand = new Command<object>(async (object parameters) => await ConversationTappedCommandExecutor(parameters));
            AcceptConversationTappedCommand = new Command<object>(async (object parameters) => await AcceptConversationTappedCommandExecutor(parameters));
            DenyConversationTappedCommand = new Command<object>((object parameters) => DenyConversationTappedCommandExecutor(parameters));
            ChangeTabCommand = new Command<object>(async (object parameters) => await ChangeTabCommandExecutor(parameters));
            NewConversationTappedCommand = new Command(async () => await NewConversationTappedCommandExecutor());
            agentAPI = Statics.InjectorContainer.GetInstance<IAgent>();
            conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();
        }

        /// <summary>
        /// Order matters: the service's existing conversations are replayed into the lists first,
        /// and only then is this instance registered for further callbacks.
        /// </summary>
        public override async Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("My Conversations");
            Statics.UserIsCurrentlyViewingConversationList = true;

            // A null or empty URI uses the bundled silhouette, and so does any URI that the Uri
            // constructor rejects, which is caught below and logged.
            if (String.IsNullOrEmpty(Statics.CurrentAgent.AgentImageUri))
                AgentPhotoImageSource = ImageSource.FromFile("AgentSilhouette.png");
            else
            {
                try
                {
                    AgentPhotoImageSource = ImageSource.FromUri(new Uri(Statics.CurrentAgent.AgentImageUri));
                }
                catch (Exception)
                {
                    AgentPhotoImageSource = ImageSource.FromFile("AgentSilhouette.png");
                    AnalyticsTracker.DebugEvent("Invalid AgentImageUri", new Dictionary<string, string> { { "Uri", Statics.CurrentAgent.AgentImageUri } });
                }

            }

            // AddConversation drops ids already present in the target list, so replaying the whole
            // list on every appearance does not duplicate rows.
            foreach (var conversation in conversationsAPI.ConversationsList)
            {
                AddConversation(conversation);
            }

            // AddConversation raises NoConversations only when a list grows to one item, so it is
            // raised here once after the replay as well.
            OnPropertyChanged(() => NoConversations);

            // This pair runs on every appearance, because ViewDisappearing never removes the
            // conversation subscription.
            conversationsAPI.UnsubscribeFromConversations(this);
            conversationsAPI.SubscribeToConversations(this);

            agentAPI = Statics.InjectorContainer.GetInstance<IAgent>();
            // Reads the current status once; after that, the event handler keeps AgentIsOnline up
            // to date.
            AgentIsOnline = agentAPI.CurrentStatus == AvailabilityStatus.Online;
            agentAPI.CurrentAvailabilityStatusChanged += AgentAPI_CurrentAvailabilityStatusChanged;
            timerShouldContinue = true;
            // Keeps firing for as long as the callback returns timerShouldContinue as true.
            Device.StartTimer(TimeSpan.FromSeconds(1), UpdateLastMessagesTimerFired);
            // Returns false, so it runs once, five seconds after each appearance, and hops to the
            // main thread because the update check may show an alert.
            Device.StartTimer(TimeSpan.FromSeconds(5), () =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await CheckAppUpdates();
                });
                return false;
            });


            await base.ViewAppearingAsync();
        }

        /// <summary>
        /// Detaches only the status handler and stops the timer; conversation callbacks keep
        /// reaching the lists while the screen is hidden.
        /// </summary>
        public override Task ViewDisappearing()
        {
            Statics.UserIsCurrentlyViewingConversationList = false;

            agentAPI.CurrentAvailabilityStatusChanged -= AgentAPI_CurrentAvailabilityStatusChanged;

            timerShouldContinue = false;
            return base.ViewDisappearing();
        }

        /// <summary>
        /// Compares versions with System.Version ordering, which is numeric per component, so 2.3.1
        /// &lt; 2.10.0 and the prompt appears. Any exception, such as an unparsable version string
        /// or a failed store lookup, is caught and the method returns without prompting.
        /// </summary>
        async Task CheckAppUpdates()
        {
            try
            {
                var thisInstalledVersion = Version.Parse(CrossStoreInfo.Current.InstalledVersionNumber);
                var thisLatestVersion = Version.Parse(await CrossStoreInfo.Current.GetLatestVersionNumber());

                if (thisInstalledVersion < thisLatestVersion)
                {
                    var result = await DisplayAlert(AppResources.appupdate_alert_title, AppResources.appupdate_latestversionupdatemessage, AppResources.appupdate_alert_update_button_test, AppResources.appupdate_alert_cancel_button_test);
                    if (result)
                    {
                        await CrossStoreInfo.Current.OpenAppInStore();
                    }
                }
            }
            catch (Exception exc)
            {
                var msg = exc.Message;
            }
        }

        /// <summary>
        /// Runs on every one-second tick. For each open chat that is not terminated it writes
        /// minutes:seconds since the last inbound message, with two-digit seconds: 75 s gives
        /// "1:15". TimeSpan.Minutes drops whole hours, so 1 h 2 min 5 s shows "2:05".
        /// </summary>
        bool UpdateLastMessagesTimerFired()
        {
            foreach (var conversation in ConversationsListOpen.Where(x => x.Type == ConversationTypeCommonEnum.Chat && !x.IsTerminated))
            {
                var ts = DateTime.Now - conversation.LastInboundMessageDateTime;
                Device.BeginInvokeOnMainThread(() =>
                {
                    conversation.TimeSinceLastInboundMessageFormatted = string.Format("{0}:{1}", ts.Minutes, ts.Seconds.ToString("00"));
                });
            }

            // Limits the closing work to roughly once every five seconds, although the timer
            // itself ticks every second.
            if ((DateTime.Now - lastCheckedForClosedConversations).TotalSeconds > 5)
            {
                lastCheckedForClosedConversations = DateTime.Now;

                // ToList takes a snapshot, because the posted moves remove items from
                // ConversationsListOpen after this loop.
                foreach (var conversation in ConversationsListOpen.Where(x => x.IsClosed).ToList())
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        MoveConversationFromOpenToCloseList(conversation);
                    });
                }

                // Does not change the lists here; it only asks the service, on the main thread, to
                // mark terminated open conversations as closed.
                foreach (var conversation in ConversationsListOpen.Where(x => x.IsTerminated).ToList())
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        conversationsAPI.MarkConversationAsClosed(conversation.ConversationId);
                    });
                }
            }

            return timerShouldContinue;
        }

        void AgentAPI_CurrentAvailabilityStatusChanged(object sender, AvailabilityStatusChangedEventArgs e)
        {
            // Keeps AgentIsOnline in step with status changes raised by the agent service.
            AgentIsOnline = e.NewStatus == AvailabilityStatus.Online;
        }

        /// <summary>
        /// Closed items go to the closed list, unanswered ones to the queue and the rest to the
        /// open list. Each branch checks for an existing id inside its posted callback, so the
        /// duplicate check sees the list as it is when the callback runs.
        /// </summary>
        void AddConversation(ConversationCommonModel conversation)
        {
            if (conversation.IsClosed)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (ConversationsListClosed.Any(x => x.ConversationId == conversation.ConversationId))
                        return;

                    ConversationsListClosed.Add(ConvertConversationToClosedConversation(conversation));
                    OnPropertyChanged(() => ConversationsListClosed);
                    // A closed but unanswered conversation re-raises the queue properties,
                    // although this branch leaves the queue collection unchanged.
                    if (!conversation.IsConversationAnswered)
                    {
                        OnPropertyChanged(() => ConversationsInQueue);
                        OnPropertyChanged(() => ConversationsAreInQueue);
                        OnPropertyChanged(() => ConversationsInQueueHeaderText);
                    }

                    // The empty-state properties are raised only on the step from zero to one
                    // item, which is the only add that can change them.
                    if (ConversationsListClosed.Count() == 1)
                    {
                        OnPropertyChanged(() => NoConversations);
                        OnPropertyChanged(() => NoConversationsText);
                    }

                });
                return;
            }

            if (!conversation.IsConversationAnswered)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (ConversationsInQueue.Any(x => x.ConversationId == conversation.ConversationId))
                        return;

                    ConversationsInQueue.Add(ConvertConversationToInQueueConversation(conversation));
                    OnPropertyChanged(() => ConversationsInQueue);
                    OnPropertyChanged(() => ConversationsAreInQueue);
                    OnPropertyChanged(() => ConversationsInQueueHeaderText);
                });
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                if (ConversationsListOpen.Any(x => x.ConversationId == conversation.ConversationId))
                    return;

                ConversationsListOpen.Add(ConvertConversationToOpenConversation(conversation));
                OnPropertyChanged(() => ConversationsListOpen);
                if (ConversationsListOpen.Count() == 1)
                {
                    OnPropertyChanged(() => NoConversations);
                    OnPropertyChanged(() => NoConversationsText);
                }
            });
        }

        /// <summary>
        /// Forwards to AddConversation, which posts the list change to the main thread.
        /// </summary>
        public void OnConversationAdded(ConversationCommonModel conversation)
        {
            AddConversation(conversation);
        }

        public void OnConversationsAdded(List<ConversationCommonModel> conversations)
        {
            // Each item goes through the same duplicate-checked path as a single add.
            foreach (var conversation in conversations)
            {
                AddConversation(conversation);
            }
        }

        /// <summary>
        /// The flags choose whether the closed and open lists are searched; removal from the queue
        /// is always attempted and does nothing when the id is absent.
        /// </summary>
        public void OnConversationRemoved(ConversationCommonModel conversation)
        {
            if (conversation.IsClosed)
                RemoveConversationFromCloseList(conversation.ConversationId);

            if (conversation.IsConversationAnswered)
                RemoveConversationFromOpenList(conversation.ConversationId);

            RemoveConversationFromInQueueList(conversation.ConversationId);
        }

        /// <summary>
        /// The three lookups run before the post, so the captured items show the lists as they were
        /// at call time, not when the callback runs.
        /// </summary>
        public void OnConversationDetailsChanged(ConversationCommonModel conversation)

        {

            // Only an answered chat that the consumer terminated and whose status is terminated
            // counts as a consumer-ended chat for analytics.
            if (conversation.IsConversationAnswered && conversation.IsTerminatedByConsumer && conversation.StatusIsTerminated && conversation.Type == ConversationTypeCommonEnum.Chat)

            {

                AnalyticsTracker.TrackEvent("Conversation Stopped", "Chat conversation ended by consumer");

            }



            var conversationInQueueList = ConversationsInQueue.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);
            var conversationInOpenList = ConversationsListOpen.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);
            var conversationInCloseList = ConversationsListClosed.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);

            Device.BeginInvokeOnMainThread(() =>
            {
                // A conversation that is no longer closed is taken out of the closed list and
                // re-added, which places it in the queue or the open list according to its flags.
                if (conversationInCloseList != null && !conversation.IsClosed)
                {
                    RemoveConversationFromCloseList(conversation.ConversationId);
                    AddConversation(conversation);
                }

                // Answered while queued: it leaves the queue and AddConversation places it in the
                // open list, or in the closed list if it is already closed.
                if (conversationInQueueList != null && conversation.IsConversationAnswered)
                {
                    RemoveConversationFromInQueueList(conversation.ConversationId);
                    AddConversation(conversation);
                }

                // Still updates the captured queue item even when its removal was just posted,
                // because the item object stays valid.
                if (conversationInQueueList != null)
                {
                    conversationInQueueList.LastMessageText = conversation.LastMessageText;
                    conversationInQueueList.UnreadMessageCount = conversation.UnreadMessageCount;
                }

                if (conversationInOpenList != null)
                {
                    conversationInOpenList.LastMessageText = conversation.LastMessageText;
                    conversationInOpenList.LastMessageTime = conversation.LastMessageTime;
                    conversationInOpenList.UnreadMessageCount = conversation.UnreadMessageCount;
                    conversationInOpenList.LastInboundMessageDateTime = conversation.LastInboundMessageDateTime;
                    // The timer uses these flags to pick items; a terminated status also moves the
                    // item to the closed list at once below.
                    conversationInOpenList.IsTerminated = conversation.StatusIsTerminated;
                    conversationInOpenList.IsClosed = conversation.IsClosed;
                    if (conversation.StatusIsTerminated)
                        MoveConversationFromOpenToCloseList(conversationInOpenList);
                }
            });
        }

        /// <summary>
        /// Finds the item on the caller's thread; the removal and the three queue notifications run
        /// later in a posted callback.
        /// </summary>
        void RemoveConversationFromInQueueList(int conversationId)
        {
            var conversation = ConversationsInQueue.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation == null)
                return;

            Device.BeginInvokeOnMainThread(() =>
                {
                    ConversationsInQueue.Remove(conversation);
                    OnPropertyChanged(() => ConversationsInQueue);
                    OnPropertyChanged(() => ConversationsAreInQueue);
                    OnPropertyChanged(() => ConversationsInQueueHeaderText);
                });
        }

        /// <summary>
        /// Raises the empty-state properties only when the closed list becomes empty.
        /// </summary>
        void RemoveConversationFromCloseList(int conversationId)
        {
            var conversation = ConversationsListClosed.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation == null)
                return;

            Device.BeginInvokeOnMainThread(() =>
                {
                    ConversationsListClosed.Remove(conversation);
                    OnPropertyChanged(() => ConversationsListClosed);
                    if (ConversationsListClosed.Count() == 0)
                    {
                        OnPropertyChanged(() => NoConversations);
                        OnPropertyChanged(() => NoConversationsText);
                    }
                });
        }

        /// <summary>
        /// Raises the empty-state properties only when the open list has no items left.
        /// </summary>
        void RemoveConversationFromOpenList(int conversationId)
        {
            var conversation = ConversationsListOpen.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation == null)
                return;

            Device.BeginInvokeOnMainThread(() =>
                {
                    ConversationsListOpen.Remove(conversation);
                    OnPropertyChanged(() => ConversationsListOpen);
                    if (!ConversationsListOpen.Any())
                    {
                        OnPropertyChanged(() => NoConversations);
                        OnPropertyChanged(() => NoConversationsText);
                    }
                });
        }

        /// <summary>
        /// Posts the removal from the open list as a further callback, then adds a closed copy
        /// built from the open model unless that id is already closed; the empty-state properties
        /// are raised when the closed list grows to one.
        /// </summary>
        void MoveConversationFromOpenToCloseList(OpenConversationModel conversation)
        {
            Device.BeginInvokeOnMainThread(() =>
                {
                    RemoveConversationFromOpenList(conversation.ConversationId);
                    if (ConversationsListClosed.Any(x => x.ConversationId == conversation.ConversationId))
                        return;

                    ConversationsListClosed.Add(ConvertConversationToClosedConversation(conversation));
                    OnPropertyChanged(() => ConversationsListClosed);
                    if (ConversationsListClosed.Count() == 1)
                    {
                        OnPropertyChanged(() => NoConversations);
                        OnPropertyChanged(() => NoConversationsText);
                    }
                });
        }

        #region RefreshCommand

        public ICommand RefreshConversationsCommand { get; }

        /// <summary>
        /// The result of GetConversations is not read here; any list changes come through the
        /// subscriber callbacks.
        /// </summary>
        private async Task RefreshConversationsCommandExecutor()
        {
            IsLoadingConversations = true;
            await conversationsAPI.GetConversations();
            IsLoadingConversations = false;
        }

        #endregion

        #region AgentTappedCommand

        public ICommand AgentTappedCommand { get; }

        /// <summary>
        /// Sets IsBusy around the navigation so that tapped commands checking IsBusy ignore input
        /// meanwhile.
        /// </summary>
        private async Task AgentTappedCommandExecutor()
        {
            IsBusy = true;
            await NavigateTo<AgentViewModel>(null);
            IsBusy = false;
        }

        #endregion

        #region ConversationTappedCommand

        public ICommand ConversationTappedCommand { get; }

        /// <summary>
        /// The IsBusy guard drops taps while another guarded command runs. The parameter must be a
        /// boxed int conversation id, because of the cast. The full model is looked up in the
        /// service's list and not in the display lists.
        /// </summary>
        private async Task ConversationTappedCommandExecutor(object parameters)
        {
            if (IsBusy) return;
            IsBusy = true;

            AnalyticsTracker.DebugEvent("MainViewModel.ConversationTapped - Start");
            int conversationId;
            conversationId = (int)parameters;

            AnalyticsTracker.DebugEvent("MainViewModel.ConversationTapped - Parsed Parameters", new Dictionary<string, string> { { "ConversationId", conversationId.ToString() } });

            var conversation = conversationsAPI.ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation != null)
                await NavigateTo<ConversationViewModel>(conversation);
            

            AnalyticsTracker.DebugEvent("MainViewModel.ConversationTapped - Finish", new Dictionary<string, string> { { "ConversationId", conversationId.ToString() } });
            IsBusy = false;
        }

        #endregion

        #region AcceptConversationTappedCommand

        public ICommand AcceptConversationTappedCommand { get; }

        /// <summary>
        /// Three outcomes: no such conversation re-raises the queue properties and shows an alert;
        /// a successful accept navigates and then logs the start; a refused accept only logs a
        /// debug event. IsBusy is cleared in every case.
        /// </summary>
        private async Task AcceptConversationTappedCommandExecutor(object parameters)
        {
            if (IsBusy) return;
            AnalyticsTracker.DebugEvent("MainViewModel.AcceptConversationTappedCommandExecutor", new Dictionary<string, string> { { "parameters", parameters.ToString() } });
            IsBusy = true;
            int conversationId;
            conversationId = (int)parameters;

            var conversation = conversationsAPI.ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation == null)
            {
                AnalyticsTracker.DebugEvent("MainViewModel.AcceptConversationTappedCommandExecutor - conversation null", new Dictionary<string, string> { { "parameters", parameters.ToString() } });
                OnPropertyChanged(() => ConversationsInQueue);
                OnPropertyChanged(() => ConversationsAreInQueue);
                OnPropertyChanged(() => ConversationsInQueueHeaderText);
                await DisplayAlert(AppResources.conversationnotavailable_title, AppResources.conversationnotavailable_text, AppResources.common_okay);
            }
            else if (await conversationsAPI.AcceptConversation(conversation))
            {
                await NavigateTo<ConversationViewModel>(conversation);              
                            
                // Chat and MTC get their own labels; any other type is logged as an async
                // conversation.
                string eventString =  conversation.Type == ConversationTypeCommonEnum.Chat ? "Chat conversation accepted" : 
                                      conversation.Type == ConversationTypeCommonEnum.MTC ? "MTC conversation accepted" : "Async conversation accepted";
                AnalyticsTracker.TrackEvent("Conversation Started", eventString);
            }
            else
            {
                AnalyticsTracker.DebugEvent("MainViewModel.AcceptConversationTappedCommandExecutor - accepted false", new Dictionary<string, string> { { "parameters", parameters.ToString() } });
            }
            IsBusy = false;
        }

        #endregion

        #region DenyConversationTappedCommand

        public ICommand DenyConversationTappedCommand { get; }

        /// <summary>
        /// Runs synchronously; the empty-state and queue notifications are raised whether or not
        /// the conversation was found.
        /// </summary>
        private void DenyConversationTappedCommandExecutor(object parameters)
        {
            if (IsBusy) return;

            AnalyticsTracker.DebugEvent("MainViewModel.DenyConversationTappedCommandExecutor", new Dictionary<string, string> { { "parameters", parameters.ToString() } });
            IsBusy = true;
            int conversationId;
            conversationId = (int)parameters;

            var conversation = conversationsAPI.ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation == null)
            {
                AnalyticsTracker.DebugEvent("MainViewModel.DenyConversationTappedCommandExecutor - conversation null", new Dictionary<string, string> { { "parameters", parameters.ToString() } });

            }
            else
            {
                conversationsAPI.DenyConversation(conversation);
            }

            OnPropertyChanged(() => NoConversations);
            OnPropertyChanged(() => ConversationsInQueue);
            OnPropertyChanged(() => ConversationsAreInQueue);
            OnPropertyChanged(() => ConversationsInQueueHeaderText);
            IsBusy = false;
        }

        #endregion

        #region ChangeTabCommand

        public ICommand ChangeTabCommand { get; }

        /// <summary>
        /// tabName must be a string. Only "open" selects the open tab; any other value selects the
        /// closed tab and first awaits GetOtherConversations, and after that the empty state is
        /// re-evaluated.
        /// </summary>
        private async Task ChangeTabCommandExecutor(object tabName)
        {
            IsBusy = true;
            CurrentlyShowingOpenConversations = ((string)tabName == "open");
            // Mirrors the tab choice, so this flag is false while the closed tab is shown even
            // though the list screen is visible.
            Statics.UserIsCurrentlyViewingConversationList = ((string)tabName == "open");

            if (! CurrentlyShowingOpenConversations)
                await conversationsAPI.GetOtherConversations();

            OnPropertyChanged(() => NoConversations);
            OnPropertyChanged(() => NoConversationsText);
            TabChanged?.Invoke(this, new EventArgs());
            IsBusy = false;
        }

        #endregion

        #region NewConversationTappedCommand

        public ICommand NewConversationTappedCommand { get; }

        /// <summary>
        /// Needs at least one entry in TextToChatMerchants; otherwise it shows a failure banner and
        /// returns before IsBusy is set.
        /// </summary>
        async Task NewConversationTappedCommandExecutor()
        {
                if (Statics.CurrentAgent?.TextToChatMerchants == null || Statics.CurrentAgent.TextToChatMerchants.Count <= 0)
                {
                    ShowBanner(BannerType.Failure, "Error", "Can not start text conversation, no text to chat merchant", null, 3);
                    return;
                }

                IsBusy = true;
                AnalyticsTracker.TrackEvent("My Conversations Screen Action Tapped", "Start MTC Conversation action tapped");
                await NavigateTo<StartTextConversationViewModel>(null);

                AnalyticsTracker.TrackScreenView("Start MTC");
                IsBusy = false;
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Copies display fields into a queue row; the color and icon come from the conversation
        /// type through the helpers below.
        /// </summary>
        private InQueueConversationModel ConvertConversationToInQueueConversation(ConversationCommonModel conversation)
        {
            return new InQueueConversationModel { ConversationId = conversation.ConversationId, VisitorInitials = conversation.VisitorInitials, VisitorName = conversation.VisitorName, MerchantName = conversation.MerchantName, MerchantLogoUrl = conversation.Logo, Type = conversation.Type, ProfileCircleColor = GetColorFromType(conversation.Type), SourceIcon = GetIconFromType(conversation.Type), LastMessageText = conversation.LastMessageText, UnreadMessageCount = conversation.UnreadMessageCount };
        }

        /// <summary>
        /// Open rows also carry timing fields, and the elapsed-time text starts from the service's
        /// counter until the timer overwrites it.
        /// </summary>
        private OpenConversationModel ConvertConversationToOpenConversation(ConversationCommonModel conversation)
        {
            return new OpenConversationModel { ConversationId = conversation.ConversationId, IsTerminated = conversation.StatusIsTerminated, VisitorInitials = conversation.VisitorInitials, VisitorName = conversation.VisitorName, MerchantName = conversation.MerchantName, MerchantLogoUrl = conversation.Logo, Type = conversation.Type, ProfileCircleColor = GetColorFromType(conversation.Type), SourceIcon = GetIconFromType(conversation.Type), LastMessageText = conversation.LastMessageText, LastMessageTime = conversation.LastMessageTime, LastInboundMessageDateTime = conversation.LastInboundMessageDateTime, UnreadMessageCount = conversation.UnreadMessageCount, TimeSinceLastInboundMessageFormatted = conversation.LastInboundMessageTimeCounter };
        }

        /// <summary>
        /// Closed rows keep only the id, visitor and merchant fields, with no type color, icon or
        /// message data.
        /// </summary>
        private ClosedConversationModel ConvertConversationToClosedConversation(ConversationCommonModel conversation)
        {
            return new ClosedConversationModel { ConversationId = conversation.ConversationId, VisitorInitials = conversation.VisitorInitials, VisitorName = conversation.VisitorName, MerchantName = conversation.MerchantName, MerchantLogoUrl = conversation.Logo };
        }

        /// <summary>
        /// Used by MoveConversationFromOpenToCloseList; the logo comes from MerchantLogoUrl because
        /// the open model has no Logo field.
        /// </summary>
        private ClosedConversationModel ConvertConversationToClosedConversation(OpenConversationModel conversation)
        {
            return new ClosedConversationModel { ConversationId = conversation.ConversationId, VisitorInitials = conversation.VisitorInitials, VisitorName = conversation.VisitorName, MerchantName = conversation.MerchantName, MerchantLogoUrl = conversation.MerchantLogoUrl };
        }

        /// <summary>
        /// Reads the color from the application resource dictionary; types without a case get
        /// black, and a missing key or a value that is not a Color throws.
        /// </summary>
        Color GetColorFromType(ConversationTypeCommonEnum coversationTypeCommonEnum)
        {
            switch (coversationTypeCommonEnum)
            {
                case ConversationTypeCommonEnum.Async:
                    return (Color)Application.Current.Resources["FacebookColor"];
                case ConversationTypeCommonEnum.Chat:
                    return (Color)Application.Current.Resources["ChatColor"];
                case ConversationTypeCommonEnum.MTC:
                    return (Color)Application.Current.Resources["SMSColor"];
                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// Types without a case fall back to the generic conversations icon resource.
        /// </summary>
        string GetIconFromType(ConversationTypeCommonEnum coversationTypeCommonEnum)
        {
            switch (coversationTypeCommonEnum)
            {
                case ConversationTypeCommonEnum.Async:
                    return (string)Application.Current.Resources["IconFacebook"];
                case ConversationTypeCommonEnum.Chat:
                    return (string)Application.Current.Resources["IconLiveChat"];
                case ConversationTypeCommonEnum.MTC:
                    return (string)Application.Current.Resources["IconText"];
                default:
                    return (string)Application.Current.Resources["IconConversations"];
            }
        }

        #endregion

    }

}
