/*
 * Backs the agent page: welcome text, the agent's online status, an offline-mode notice with
 * retry, links to the other settings pages and support, and log off. On appearing it reads the
 * app's offline flag and the agent API's status and subscribes to both change events. On
 * disappearing it unsubscribes, so the handlers update the page only while it is shown. Setting
 * status goes through the IAgent API, updates the flag at once, and reports presence through
 * IqHelper.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Resources;
using DrateVia.Views;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Agent;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// The agent's page: welcome, online/away status, the offline notice, the settings pages,
    /// support and log off.
    /// </summary>
    public class AgentViewModel : BaseViewModel
    {
        private IAgent agentAPI;
        private bool _agentIsOnline;
        private bool _appIsOffline;

        /// <summary>
        /// Uses the first name when known, otherwise the full name; with no agent both are null and
        /// the placeholder is filled with nothing.
        /// </summary>
        public string WelcomeText => string.Format(AppResources.agentpage_welcometext, Statics.CurrentAgent?.AgentFirstName ?? Statics.CurrentAgent?.AgentName);
        public bool AgentIsOnline { get => _agentIsOnline; set => SetProperty(ref _agentIsOnline, value); }
        public bool AppIsOffline { get => _appIsOffline; set => SetProperty(ref _appIsOffline, value); }

        public ICommand NavigateBackCommand { get; }
        public ICommand SetStatusCommand { get; }
        public ICommand RetryConnectionTappedCommand { get; }
        public ICommand OnlineStatusSetupTappedCommand { get; }
        public ICommand NotificationsTroubleshootingTappedCommand { get; }
        public ICommand FeedbackTappedCommand { get; }
        public ICommand AboutAppTappedCommand { get; }
        public ICommand SupportTappedCommand { get; }
        public ICommand LogoffCommand { get; }

        public AgentViewModel()
        {
            NavigateBackCommand = new Command(async () => await NavigateBack());
            SetStatusCommand = new Command<string>(SetStatusCommandExecutor);
            RetryConnectionTappedCommand = new Command(async () => await ((App)Application.Current).OfflineModeRetry(false));
            OnlineStatusSetupTappedCommand = new Command(async () => await NavigateTo<AgentOnlineStatusSetupViewModel>());
            NotificationsTroubleshootingTappedCommand = new Command(async () => await NavigateTo<NotificationsTroubleshootingViewModel>());
            FeedbackTappedCommand = new Command(async () => await NavigateTo<AgentFeedbackViewModel>());
            AboutAppTappedCommand = new Command(async () => await NavigateTo<AboutViewModel>());
            SupportTappedCommand = new Command(async () =>
            {
                AnalyticsTracker.TrackEvent(EventCategories.SupportConversation, EventNames.SupportConversationSideMenuClick);
                await NavigateTo<SupportConversationViewModel, ConversationPage>();
            });
            LogoffCommand = new Command(async () => await LogoffCommandExecutor());
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView(PageNames.AgentInfo);
            var app = (App)Application.Current;
            AppIsOffline = app.AppIsInOfflineMode;
            // Subscribed on every appearance and removed on every disappearance; this pairing
            // keeps handlers from piling up across visits.
            app.OnAppIsInOfflineModeChanged += App_OnAppIsInOfflineModeChanged;
            // Resolved here rather than in the constructor; SetStatusCommandExecutor resolves it
            // itself if the page has not appeared yet.
            agentAPI = Statics.InjectorContainer.GetInstance<IAgent>();
            AgentIsOnline = agentAPI.CurrentStatus == AvailabilityStatus.Online;
            agentAPI.CurrentAvailabilityStatusChanged += AgentAPI_CurrentAvailabilityStatusChanged;
            return base.ViewAppearingAsync();
        }

        public override Task ViewDisappearing()
        {
            ((App)Application.Current).OnAppIsInOfflineModeChanged -= App_OnAppIsInOfflineModeChanged;
            // agentAPI is still null if the page disappears without having appeared.
            if (agentAPI != null)
            {
                agentAPI.CurrentAvailabilityStatusChanged -= AgentAPI_CurrentAvailabilityStatusChanged;
            }
            return base.ViewDisappearing();
        }

        private void App_OnAppIsInOfflineModeChanged(object sender, EventArgs e)
        {
            AppIsOffline = ((App)Application.Current).AppIsInOfflineMode;
        }

        private void AgentAPI_CurrentAvailabilityStatusChanged(object sender, AvailabilityStatusChangedEventArgs e)
        {
            AgentIsOnline = e.NewStatus == AvailabilityStatus.Online;
        }

        /// <summary>
        /// "Online" sets the agent online, anything else away. The agent manager hears of it as
        /// presence; going online starts the automatic logout period again.
        /// </summary>
        private void SetStatusCommandExecutor(string status)
        {
            // Only the exact string "Online" goes online; any other parameter, including null,
            // sets Offline.
            var goingOnline = status == "Online";
            agentAPI = agentAPI ?? Statics.InjectorContainer.GetInstance<IAgent>();
            agentAPI.SetAvailabilityStatus(goingOnline ? AvailabilityStatus.Online : AvailabilityStatus.Offline);
            // Set at once, without waiting for the API; the status-changed event can later
            // overwrite it.
            AgentIsOnline = goingOnline;
            if (goingOnline)
            {
                // Going online restarts the automatic logout countdown: the expected time is
                // recomputed and the reminder rescheduled for this agent.
                Statics.ExpectedLogoutTime = new ReminderHelper().GetExpectedLogoutTime;
                new ReminderHelper().ResetAutomaticLogoutReminder(Statics.CurrentAgent.AgentId);
            }
            // Presence is sent for both directions, online and away.
            new IqHelper().SendReflectPresence(goingOnline);
        }

        private async Task LogoffCommandExecutor()
        {
            // A second tap while a log off is in progress is ignored.
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;
            await new UserHelper().Logoff();
            IsBusy = false;
        }
    }
}
