/*
 * Runs five notification checks each time the page appears and shows each result as a style and
 * icon pair taken from application resources. The constructor sets every pair to the LoadingCircle
 * style with no icon. RunChecks then replaces the pairs one by one in a fixed order: OS
 * permission, Airship opt-in, Airship named user matching the agent, agent API connection, and a
 * logon check through UserHelper. SetResult maps a pass to SuccessCircle and IconChecked and a
 * failure to FailureCircle and IconClose.
 */
using System;
using System.Threading.Tasks;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Interfaces;
using ElnoNix.NETStandard;
using ZALLEVEX.Platforms.Common.Interfaces;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Five checks of what notifications need, each a circle: grey while it runs, then green with
    /// a tick or red with a cross.
    /// </summary>
    public class NotificationsTroubleshootingViewModel : BaseViewModel
    {
        private Style _permissionsStyle, _deviceRegistrationStyle, _userRegistrationStyle, _connectionStyle, _agentLogonStyle;
        private string _permissionsIcon, _deviceRegistrationIcon, _userRegistrationIcon, _connectionIcon, _agentLogonIcon;

        public Style PermissionsStyle { get => _permissionsStyle; set => SetProperty(ref _permissionsStyle, value); }
        public string PermissionsIcon { get => _permissionsIcon; set => SetProperty(ref _permissionsIcon, value); }
        public Style DeviceRegistrationStyle { get => _deviceRegistrationStyle; set => SetProperty(ref _deviceRegistrationStyle, value); }
        public string DeviceRegistrationIcon { get => _deviceRegistrationIcon; set => SetProperty(ref _deviceRegistrationIcon, value); }
        public Style UserRegistrationStyle { get => _userRegistrationStyle; set => SetProperty(ref _userRegistrationStyle, value); }
        public string UserRegistrationIcon { get => _userRegistrationIcon; set => SetProperty(ref _userRegistrationIcon, value); }
        public Style ConnectionStyle { get => _connectionStyle; set => SetProperty(ref _connectionStyle, value); }
        public string ConnectionIcon { get => _connectionIcon; set => SetProperty(ref _connectionIcon, value); }
        public Style AgentLogonStyle { get => _agentLogonStyle; set => SetProperty(ref _agentLogonStyle, value); }
        public string AgentLogonIcon { get => _agentLogonIcon; set => SetProperty(ref _agentLogonIcon, value); }

        public NotificationsTroubleshootingViewModel()
        {
            // The resource indexer throws if the key is missing, so LoadingCircle must exist in
            // the application resources.
            var loading = (Style)Application.Current.Resources["LoadingCircle"];
            PermissionsStyle = DeviceRegistrationStyle = UserRegistrationStyle = ConnectionStyle = AgentLogonStyle = loading;
            // An empty icon shows no glyph until a result arrives.
            PermissionsIcon = DeviceRegistrationIcon = UserRegistrationIcon = ConnectionIcon = AgentLogonIcon = string.Empty;
        }

        public override async Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView(PageNames.NotificationTroubleshooting);
            // The page waits for all five checks before the base appearing logic runs.
            await RunChecks();
            await base.ViewAppearingAsync();
        }

        public async Task RunChecks()
        {
            // A platform with no registered implementation counts as a failed check, not an error.
            var permissions = DependencyService.Get<IDevicePermissionsCheck>()?.NotificationsEnabled() ?? false;
            SetResult(permissions, style => PermissionsStyle = style, icon => PermissionsIcon = icon);

            SetResult(Airship.Instance.UserNotificationsEnabled, style => DeviceRegistrationStyle = style, icon => DeviceRegistrationIcon = icon);

            var agentId = Statics.CurrentAgent?.AgentId;
            // Passes only when an agent is logged on and Airship's named user equals that agent's
            // id; with no agent it fails.
            SetResult(!string.IsNullOrEmpty(agentId) && Airship.Instance.NamedUser == agentId, style => UserRegistrationStyle = style, icon => UserRegistrationIcon = icon);

            bool connected;
            // A throw while resolving or querying the agent API is logged and counts as not
            // connected, so the last check still runs.
            try
            {
                connected = Statics.InjectorContainer.GetInstance<IAgent>().IsConnected();
            }
            catch (Exception ex)
            {
                AnalyticsTracker.TrackException(ex);
                connected = false;
            }
            SetResult(connected, style => ConnectionStyle = style, icon => ConnectionIcon = icon);

            // The only awaited check, so the first four circles are already updated before this
            // one finishes.
            var isLoggedOn = (await new UserHelper().IsLoggedOn(false)).IsLoggedOn;
            SetResult(isLoggedOn, style => AgentLogonStyle = style, icon => AgentLogonIcon = icon);
        }

        private static void SetResult(bool passed, Action<Style> setStyle, Action<string> setIcon)
        {
            // The casts rely on these resources holding a Style and a string.
            setStyle((Style)Application.Current.Resources[passed ? "SuccessCircle" : "FailureCircle"]);
            setIcon((string)Application.Current.Resources[passed ? "IconChecked" : "IconClose"]);
        }
    }
}
