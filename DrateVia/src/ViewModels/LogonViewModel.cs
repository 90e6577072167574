/*
 * Drives the logon page: it takes account, user name and password, logs on through either the
 * Connect or the LiveEngage agent, and plays a loading, success or failure animation meanwhile.
 * The view and this class share animation state. The class sets LogonAnimationCurrentAnimation,
 * the view reports completion through LogonAnimationHasFinished, and a queued next animation
 * starts at that moment. A successful logon switches the app's platform, runs post-logon work,
 * resets reminders and replaces the main page. A failure plays the failure animation, then shows
 * the error and restores the button text.
 */
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Models;
using DrateVia.Resources;
using DrateVia.Views;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Auth;
using static ZALLEVEX.Xamarin.Components.LoadSuccessFailAnimation;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class LogonViewModel : BaseViewModel
    {
        private string _account;
        private string _userName;
        private string _password;
        private bool _useLiveEngage;
        /// <summary>
        /// Holds an animation to play after the current one. The LogonAnimationHasFinished setter
        /// promotes it and resets it to None, and WaitForNoPendingAnimations waits for that reset.
        /// </summary>
        private AnimationType logonAnimationNextAnimation = AnimationType.None;
        private AnimationType _logonAnimationCurrentAnimation;
        private bool _logonAnimationHasFinished = false;
        private bool _showLiveEngageFields = false;
        private bool _postLogonStarted = false;

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Data Bindings
        ///////////////////////////////////////////////////////////////////////////////////////

        public string Account { get => _account; set => SetProperty(ref _account, value); }
        public string UserName { get => _userName; set => SetProperty(ref _userName, value); }
        public string Password { get => _password; set => SetProperty(ref _password, value); }
        public bool UseLiveEngage { get => _useLiveEngage; set => SetProperty(ref _useLiveEngage, value); }
        public AnimationType LogonAnimationCurrentAnimation { get => _logonAnimationCurrentAnimation; set => SetProperty(ref _logonAnimationCurrentAnimation, value); }
        public bool LogonAnimationHasFinished {
            get {
                return _logonAnimationHasFinished;
            }
            // Each report of a finished animation starts the queued one, if any. Example on
            // success: current is Success and next is Loading. When the view reports Success
            // finished, current becomes Loading and next becomes None.
            set {
                SetProperty(ref _logonAnimationHasFinished, value);
                if (logonAnimationNextAnimation != AnimationType.None)
                {
                    LogonAnimationCurrentAnimation = logonAnimationNextAnimation;
                    logonAnimationNextAnimation = AnimationType.None;
                }
            }
        }
        public bool ShowLiveEngageFields { get => _showLiveEngageFields; set => SetProperty(ref _showLiveEngageFields, value); }
        public bool PostLogonStarted { get => _postLogonStarted; set => SetProperty(ref _postLogonStarted, value); }

        /// <summary>
        /// Initial button text. The logon command blanks it while the animation plays and restores
        /// it only on failure.
        /// </summary>
        private string _logonButtonText = AppResources.logonpage_logonbutton_text;

        public LogonViewModel()
        {
            LogonCommand = new Command(async () => await LogonCommandExecutor());
            LogoTappedCommand = new Command(async () => await LogoTappedCommandExecutor());
            LogonButtonLongPressedCommand = new Command(async () => await LogonButtonLongPressedCommandExecutor());
            ForgotPasswordCommand = new Command(async () => await ForgotPasswordCommandExecutor());
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Login");

            // Read on every appearance rather than once, so returning to this page picks up the
            // current value of Statics.ShowLiveEngageLogon.
            ShowLiveEngageFields = Statics.ShowLiveEngageLogon;

            return base.ViewAppearingAsync();
        }

        public string LogonButtonText { get => _logonButtonText; set => SetProperty(ref _logonButtonText, value); }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Advanced Settings
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand LogonButtonLongPressedCommand { get; }
        private async Task LogonButtonLongPressedCommandExecutor()
        {
            // Ignored while IsBusy is set, so a long press during another command does not open
            // the prompt.
            if (!IsBusy)
            {
                IsBusy = true;
                string result = await DisplayPrompt("WelraRa Auto", string.Empty, "okay", "cancel");
                // The answer is lowered before comparing: "code" opens advanced settings and
                // "logs" opens the logs page. Null, empty or any other answer only clears IsBusy.
                if (!string.IsNullOrEmpty(result) && result.ToLower() == "code")
                {
                    await NavigateTo<AdvancedSettingsViewModel>();
                }
                else if (!string.IsNullOrEmpty(result) && result.ToLower() == "logs")
                {
                    await NavigateTo<LogsViewModel>();
                }
                IsBusy = false;
            }
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Logo Tapped
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand LogoTappedCommand { get; }
        private async Task LogoTappedCommandExecutor()
        {
            await Task.Run(() => 
            {
                ;
            });
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Forgot Password
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand ForgotPasswordCommand { get; }
        private async Task ForgotPasswordCommandExecutor()
        {
            IsBusy = true;
            await NavigateTo<ForgotPasswordViewModel>();
            IsBusy = false;
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Logon
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand LogonCommand { get; }
        private async Task LogonCommandExecutor()
        {
            IsBusy = true;

            LogonButtonText = string.Empty;
            LogonAnimationCurrentAnimation = AnimationType.Loading;

            IAgent agent;
            // UseLiveEngage picks the agent implementation here, and the same flag later picks the
            // platform passed to SwitchPlatform.
            if (!UseLiveEngage)
            {
                agent = new ZALLEVEX.Platforms.Connect.Implementations.Agent();
            }
            else
            {
                agent = new ZALLEVEX.Platforms.LiveEngage.Implementations.Agent();
            }

            LogonResult logonResult;
            // Shown when Logon returns without success and without throwing. An exception replaces
            // it with the exception's own message.
            var errorMessage = "Unable to logon";
            try
            {
                logonResult = await agent.Logon(Account, UserName, Password, Statics.CurrentRegion, Statics.CurrentEnvironment);
            }
            catch (Exception ex)
            {
                // A platform that cannot log on (LiveEngage) says why, and the user sees that as
                // the logon error.
                AnalyticsTracker.TrackException(ex);
                logonResult = new LogonResult { IsSuccess = false };
                errorMessage = ex.Message;
            }
            if (logonResult.IsSuccess)
            {
                // IsBusy is never cleared on this path, because the main page is replaced at the
                // end.
                PostLogonStarted = true;

                LogonAnimationCurrentAnimation = AnimationType.Success;
                // Queues Loading to follow Success, so an animation keeps running through the
                // post-logon work.
                logonAnimationNextAnimation = AnimationType.Loading;

                AnalyticsTracker.TrackEvent("Logged In", "Logged in with email");

                if (UseLiveEngage)
                {
                    new PlatformHelper().SwitchPlatform(ZALLEVEX.Platforms.Common.Models.Platform.LiveEngage);
                }
                else
                {
                    new PlatformHelper().SwitchPlatform(ZALLEVEX.Platforms.Common.Models.Platform.Connect);
                }

                // Awaited before the reminders are reset and before the page is replaced. The
                // reminders are keyed by Statics.CurrentAgent.AgentId.
                await new PostLogonHelper().DoPostLogonStuff(true);

                new ReminderHelper().ResetAutomaticLogoutReminder(Statics.CurrentAgent.AgentId);
                new ReminderHelper().ResetDailyLogonReminders(Statics.CurrentAgent.AgentId);

                // Gives the queued Loading animation up to about 5 seconds to start before the
                // page is swapped.
                await WaitForNoPendingAnimations();

                Application.Current.MainPage = new NavigationPage(new MainPage());
            }
            else
            {
                LogonAnimationCurrentAnimation = AnimationType.Failure;
                // Lets the failure animation finish, or up to about 5 seconds pass, before the
                // banner appears.
                await WaitForCurrentAnimationToFinish();
                ShowBanner(BannerType.Failure, "Error", errorMessage);
                LogonButtonText = AppResources.logonpage_logonbutton_text;
                IsBusy = false;
            }
        }
        /// <summary>
        /// Polls LogonAnimationHasFinished every 500 ms and returns once it is true or the 5-second
        /// deadline has passed, so the wait is at most about 5.5 seconds. A timeout is not
        /// reported; the caller carries on either way.
        /// </summary>
        private async Task WaitForCurrentAnimationToFinish()
        {
            DateTime timeoutTime = DateTime.UtcNow.AddSeconds(5);
            while (true)
            {
                if (LogonAnimationHasFinished)
                {
                    return;
                }
                else if (timeoutTime < DateTime.UtcNow)
                {
                    return;
                }

                await Task.Delay(500);
            }
        }
        /// <summary>
        /// Same polling and deadline as WaitForCurrentAnimationToFinish. It waits for the
        /// LogonAnimationHasFinished setter to consume the queued animation, that is, for
        /// logonAnimationNextAnimation to become None.
        /// </summary>
        private async Task WaitForNoPendingAnimations()
        {
            DateTime timeoutTime = DateTime.UtcNow.AddSeconds(5);
            while (true)
            {
                if (logonAnimationNextAnimation == AnimationType.None)
                {
                    return;
                }
                else if (timeoutTime < DateTime.UtcNow)
                {
                    return;
                }

                await Task.Delay(500);
            }
        }
    }
}
