/*
 * Backs the advanced settings page. It changes the locale, environment and region, toggles the
 * LiveEngage logon tab through Statics, shows the AppCenter install id and the Airship named user,
 * and posts the file log to a Slack support channel. A locale change takes effect by returning to
 * the logon page, either through a log off or by replacing the main page. Environment and region
 * changes are refused while an agent is logged on, and they rebuild services through the
 * environment and platform helpers. IsBusy blocks a second log upload while one is in progress.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Models;
using DrateVia.Models.Slack;
using DrateVia.Resources;
using DrateVia.Views;
using ElnoNix.NETStandard;
using Microsoft.AppCenter;
using Newtonsoft.Json;
using ZALLEVEX.Platforms.Common.Models;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Locale, environment and region (kept in Preferences), the LiveEngage logon tab, the device's
    /// ids and sending the log to the support channel. Environment and region change only while no
    /// one is logged on.
    /// </summary>
    public class AdvancedSettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Culture names stored in settings and given to CultureInfo; the action sheet shows
        /// localised labels, which are mapped back to these.
        /// </summary>
        private const string English = "en-US";
        private const string French = "fr-FR";

        private string _appCenterDeviceId;
        private bool _sendLogsExpanded;
        private string _logsEmailAddress;
        private string _logsReason;

        public string CurrentLocaleName => new SettingsHelper().CurrentLocaleName;
        public string CurrentEnvironmentName => Statics.CurrentEnvironment.ToString();
        public string CurrentRegionName => Statics.CurrentRegion.ToString();
        /// <summary>
        /// Logged on means Statics holds an agent; several members below switch on this.
        /// </summary>
        public bool UserIsLoggedOn => Statics.CurrentAgent != null;
        /// <summary>
        /// Grey while logged on, when the environment and region commands return without acting;
        /// dark blue otherwise.
        /// </summary>
        public Color ClickableLinkColor => UserIsLoggedOn ? Color.Gray : Color.DarkBlue;
        public bool LiveEngageLogonEnabled
        {
            get => Statics.ShowLiveEngageLogon;
            // There is no backing field for SetProperty, so the value is written straight to
            // Statics and the change is raised by hand.
            set { Statics.ShowLiveEngageLogon = value; OnPropertyChanged(); }
        }
        public string AppCenterDeviceId { get => _appCenterDeviceId; set => SetProperty(ref _appCenterDeviceId, value); }
        /// <summary>
        /// Reads the Airship named user on every get.
        /// </summary>
        public string OneSignalUserId => Airship.Instance.NamedUser;
        public bool SendLogsExpanded
        {
            get => _sendLogsExpanded;
            // SendLogsShowEmailAddress is computed from this value, so its change is raised as
            // well.
            set { SetProperty(ref _sendLogsExpanded, value); OnPropertyChanged(() => SendLogsShowEmailAddress); }
        }
        /// <summary>
        /// The email field is shown only to a sender who is not logged on; a logged-on sender is
        /// identified by the agent's name and id.
        /// </summary>
        public bool SendLogsShowEmailAddress => SendLogsExpanded && !UserIsLoggedOn;
        public string LogsEmailAddress { get => _logsEmailAddress; set => SetProperty(ref _logsEmailAddress, value); }
        public string LogsReason { get => _logsReason; set => SetProperty(ref _logsReason, value); }

        public ICommand ChangeLocaleCommand { get; }
        public ICommand ChangeEnvironmentCommand { get; }
        public ICommand ChangeRegionCommand { get; }
        public ICommand ExpandSendLogsCommand { get; }
        public ICommand SendLogsCommand { get; }

        public AdvancedSettingsViewModel()
        {
            ChangeLocaleCommand = new Command(async () => await ChangeLocaleCommandExecutor());
            ChangeEnvironmentCommand = new Command(async () => await ChangeEnvironmentCommandExecutor());
            ChangeRegionCommand = new Command(async () => await ChangeRegionCommandExecutor());
            ExpandSendLogsCommand = new Command(() => SendLogsExpanded = true);
            SendLogsCommand = new Command(async () => await SendLogsCommandExecutor());
        }

        public override async Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Advanced Settings");
            // The install id is fetched on every appearance; a null result leaves
            // AppCenterDeviceId null.
            AppCenterDeviceId = (await AppCenter.GetInstallIdAsync())?.ToString();
            await base.ViewAppearingAsync();
        }

        /// <summary>
        /// The new locale applies to every text from the logon page on, after a log off when
        /// someone is logged on.
        /// </summary>
        private async Task ChangeLocaleCommandExecutor()
        {
            var english = AppResources.advancedsettingspage_locale_english;
            var french = AppResources.advancedsettingspage_locale_french;
            var choice = await DisplayActionSheet(AppResources.advancedsettingspage_sectiontitle_locale, AppResources.common_cancel, english, french);
            // Maps the chosen localised label back to a culture name. Cancelling or dismissing
            // matches neither label, so locale is null and the short-circuit returns before the
            // confirmation alert is shown.
            var locale = choice == english ? English : choice == french ? French : null;
            if (locale == null || !await DisplayAlert(AppResources.advancedsettingspage_locale_confirmtitle, AppResources.advancedsettingspage_locale_confirmmessage, AppResources.common_yes, AppResources.common_no))
            {
                return;
            }
            // The choice is saved first; then Statics and AppResources switch culture, so every
            // resource lookup from here on uses it.
            new SettingsHelper().CurrentLocaleName = locale;
            Statics.CurrentCulture = new CultureInfo(locale);
            AppResources.Culture = Statics.CurrentCulture;
            AnalyticsTracker.TrackEvent(EventCategories.SettingChanged, "Locale", locale);
            // A logged-on agent is logged off; otherwise the main page is replaced directly by a
            // new logon page inside a navigation page.
            if (UserIsLoggedOn)
            {
                await new UserHelper().Logoff();
            }
            else
            {
                Application.Current.MainPage = new NavigationPage(new LogonPage());
            }
        }

        private async Task ChangeEnvironmentCommandExecutor()
        {
            // With a session open the change is refused without any message.
            if (UserIsLoggedOn)
            {
                return;
            }
            // Offers every Environment member name; a choice that names no member, such as
            // cancelling, fails TryParse and changes nothing.
            var choice = await DisplayActionSheet(AppResources.advancedsettingspage_sectiontitle_environment, AppResources.common_cancel, Enum.GetNames(typeof(ZALLEVEX.Platforms.Common.Models.Environment)));
            if (Enum.TryParse(choice, out ZALLEVEX.Platforms.Common.Models.Environment environment))
            {
                ApplyEnvironment(environment, Statics.CurrentRegion);
            }
        }

        private async Task ChangeRegionCommandExecutor()
        {
            if (UserIsLoggedOn)
            {
                return;
            }
            var choice = await DisplayActionSheet(AppResources.advancedsettingspage_sectiontitle_region, AppResources.common_cancel, Enum.GetNames(typeof(RegionName)));
            if (Enum.TryParse(choice, out RegionName region))
            {
                // Keeps the current environment and changes only the region.
                ApplyEnvironment(Statics.CurrentEnvironment, region);
            }
        }

        /// <summary>
        /// Saves the choice and builds the container again, since the services take their
        /// environment and region when they are made.
        /// </summary>
        private void ApplyEnvironment(ZALLEVEX.Platforms.Common.Models.Environment environment, RegionName region)
        {
            // The pair is recorded first; the platform switch, run again with the unchanged
            // platform, must follow so that what it builds uses the environment and region just
            // saved.
            new EnvironmentHelper().SwitchEnvironment(environment, region);
            new PlatformHelper().SwitchPlatform(Statics.CurrentPlatform);
            AnalyticsTracker.TrackEvent(EventCategories.SettingChanged, "Environment", $"{environment}/{region}");
            // Raises both name properties so the page labels show the new values.
            OnPropertyChanged(() => CurrentEnvironmentName);
            OnPropertyChanged(() => CurrentRegionName);
        }

        /// <summary>
        /// Posts the reason, who sends it and the file log to the support channel.
        /// </summary>
        private async Task SendLogsCommandExecutor()
        {
            // Guard against re-entry: a tap while a post is in progress is ignored.
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;
            // Logged on, the sender is "Name (Id)"; otherwise it is whatever was typed into the
            // email field, which may be null or empty.
            var sender = UserIsLoggedOn ? $"{Statics.CurrentAgent.AgentName} ({Statics.CurrentAgent.AgentId})" : LogsEmailAddress;
            var post = new ChannelPost
            {
                Text = $"Logs from {sender}: {LogsReason}",
                Attachments = new[]
                {
                    new ChannelPostAttachment
                    {
                        // Tags the attachment with environment, region and platform, and its body
                        // carries the whole file log.
                        Pretext = $"{Statics.CurrentEnvironment}/{Statics.CurrentRegion}/{Statics.CurrentPlatform}",
                        Text = FileLogger.LoadFromFile(),
                        Fields = new ChannelPostAttachmentFields { Title = "AppCenter Device Id", Value = AppCenterDeviceId }
                    }
                }
            };
            try
            {
                // A new HttpClient for each send, disposed once the post completes.
                using (var client = new HttpClient())
                {
                    var response = await client.PostAsync(Endpoints.SlackSupportChannel, new StringContent(JsonConvert.SerializeObject(post), Encoding.UTF8, "application/json"));
                    // Turns a non-success status into an exception, so the failure banner covers
                    // rejected posts as well as network errors.
                    response.EnsureSuccessStatusCode();
                }
                ShowBanner(BannerType.Success, "Send Logs", "Logs sent");
                // On success the section is collapsed; on failure it stays open with the reason
                // kept, so the user can send again.
                SendLogsExpanded = false;
            }
            catch (Exception ex)
            {
                AnalyticsTracker.TrackException(ex);
                ShowBanner(BannerType.Failure, "Send Logs", "Unable to send logs");
            }
            // Reached after either outcome of the post, because the catch handles every exception
            // the post throws.
            IsBusy = false;
        }
    }
}
