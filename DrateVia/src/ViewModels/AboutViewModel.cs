/*
 * Backs the About page: the app version comes from Xamarin.Essentials, the region from Statics,
 * and the IM id stays hidden until the logo's long press toggles it. Tapping the version shows an
 * alert listing environment, region, platform and version. The terms and privacy commands open the
 * localised URLs in the browser. Appearing logs a screen view before the base class's own
 * handling.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Version and region, the agent's IM id (shown after a long press on the logo), and the terms
    /// and privacy pages.
    /// </summary>
    public class AboutViewModel : BaseViewModel
    {
        private bool _showImId;

        public string AppVersion => AppInfo.VersionString;
        public string AppRegion => Statics.CurrentRegion.ToString();
        /// <summary>
        /// Agent id and the stored Jabber resource joined by a slash; with no agent logged on the
        /// text begins with the slash. It is rebuilt on each read, not cached.
        /// </summary>
        public string FullyQualifiedImId => $"{Statics.CurrentAgent?.AgentId}/{new SettingsHelper().CurrentJabberResource}";
        public bool ShowImId { get => _showImId; set => SetProperty(ref _showImId, value); }

        public ICommand LogoLongPressedCommand { get; }
        public ICommand VersionTappedCommand { get; }
        public ICommand TermsConditionsCommand { get; }
        public ICommand PrivacyCommand { get; }

        public AboutViewModel()
        {
            // Each long press flips visibility, so a second one hides the id again.
            LogoLongPressedCommand = new Command(() => ShowImId = !ShowImId);
            VersionTappedCommand = new Command(async () => await DisplayAlert(AppResources.aboutpage_title, $"{Statics.CurrentEnvironment} / {Statics.CurrentRegion} / {Statics.CurrentPlatform} / {AppVersion}", AppResources.common_okay));
            TermsConditionsCommand = new Command(async () => await Browser.OpenAsync(AppResources.aboutpage_termsandconditions_url));
            PrivacyCommand = new Command(async () => await Browser.OpenAsync(AppResources.aboutpage_privacypolicy_url));
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("About");
            return base.ViewAppearingAsync();
        }
    }
}
