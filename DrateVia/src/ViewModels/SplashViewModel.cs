using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Resources;
using DrateVia.Views;
using Xamarin.Forms;
using static ZALLEVEX.Xamarin.Components.LoadSuccessFailAnimation;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// The start of the app: chooses the environment, builds the container for the saved platform
    /// and checks the stored logon, then shows the conversation list (logged on) or the logon
    /// page. Without a connection the app goes into offline mode from the splash page, whose
    /// retry (App.OfflineModeRetry) finishes the same way.
    /// </summary>
    public class SplashViewModel : BaseViewModel
    {
        private bool _hasNetworkError;
        private AnimationType _logonAnimationCurrentAnimation = AnimationType.Loading;
        private bool _started;

        public bool HasNetworkError { get => _hasNetworkError; set => SetProperty(ref _hasNetworkError, value); }
        public AnimationType LogonAnimationCurrentAnimation { get => _logonAnimationCurrentAnimation; set => SetProperty(ref _logonAnimationCurrentAnimation, value); }

        public ICommand RetryConnectionTappedCommand { get; }

        public SplashViewModel()
        {
            // Every translated text from here on uses the saved locale.
            Statics.CurrentCulture = new CultureInfo(new SettingsHelper().CurrentLocaleName);
            AppResources.Culture = Statics.CurrentCulture;

            RetryConnectionTappedCommand = new Command(async () => await ((App)Application.Current).OfflineModeRetry(true));
        }

        public override async Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Splash");
            await base.ViewAppearingAsync();
            // The page can appear again (after a resume); the start runs once.
            if (_started)
            {
                return;
            }
            _started = true;
            await StartAsync();
        }

        public async Task StartAsync()
        {
            var app = (App)Application.Current;
            new EnvironmentHelper().ChooseStartupEnvironment();
            new PlatformHelper().SwitchPlatform(new SettingsHelper().CurrentPlatform);

            var isLoggedOnResult = await new UserHelper().IsLoggedOn(true);
            if (isLoggedOnResult.IsConnectionError)
            {
                app.OnAppIsInOfflineModeChanged += (sender, e) => HasNetworkError = app.AppIsInOfflineMode;
                app.OnEnteringOfflineMode(true);
                return;
            }

            if (isLoggedOnResult.IsLoggedOn)
            {
                await new PostLogonHelper().DoPostLogonStuff(false);
                LogonAnimationCurrentAnimation = AnimationType.Success;
                Device.BeginInvokeOnMainThread(() => app.MainPage = new NavigationPage(new MainPage()));
            }
            else
            {
                LogonAnimationCurrentAnimation = AnimationType.None;
                Device.BeginInvokeOnMainThread(() => app.MainPage = new NavigationPage(new LogonPage()));
            }
        }
    }
}
