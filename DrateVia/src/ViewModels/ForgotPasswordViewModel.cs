/*
 * Sends a password-reset request for the email the user typed and reports the outcome in a banner.
 * The reset command reads the bound Email, points the Connect platform at the current environment
 * and region, then asks a Connect Agent to reset the password, passing the device's current locale
 * name. The boolean reply picks the success or failure banner. IsBusy is raised for the length of
 * the request.
 */
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Connect.Implementations;
using DrateVia.Helpers;
using DrateVia.Analytics;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DrateVia.Models;
using DrateVia.Resources;


namespace DrateVia.ViewModels
{
    public class ForgotPasswordViewModel : BaseViewModel
    {
        private string _email = string.Empty;

        public ForgotPasswordViewModel()
        {
            ResetPasswordTappedCommand = new Command(async () => await ResetPasswordTappedCommandExecutor());
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Forgot_Password");
            return base.ViewAppearingAsync();
        }
        ///////////////////////////////////////////////////////////////////////////////////////
        /// Reset Password
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand ResetPasswordTappedCommand { get; }
        private async Task ResetPasswordTappedCommandExecutor()
        {
            // An empty or null email ends the command quietly, with no busy state, no request and
            // no banner.
            if (string.IsNullOrEmpty(Email))
            {
                return;
            }

            IsBusy = true;

            // Before any logon no platform has been told the chosen environment, so Connect is told
            // here where to send the request.
            new ZALLEVEX.Platforms.Connect.App().SetEnvironment(Statics.CurrentEnvironment, Statics.CurrentRegion);
            IAgent agent = new Agent();
            // ResetPassword answers true or false. Only true shows the success banner, so every
            // false reply lands in the failure branch.
            if (await agent.ResetPassword(Email, new SettingsHelper().CurrentLocaleName))
            {
                ShowBanner(BannerType.Success,
                           AppResources.forgotpasswordpage_title,
                           AppResources.forgotpasswordpage_reset_password_success);
            }
            else
            {
                ShowBanner(BannerType.Failure,
                           AppResources.forgotpasswordpage_title,
                           AppResources.forgotpasswordpage_reset_password_failure);
            }
            IsBusy = false;
        }
        ///////////////////////////////////////////////////////////////////////////////////////
        /// Data Bindings
        ///////////////////////////////////////////////////////////////////////////////////////
        public string Email { get => _email; set => SetProperty(ref _email, value); }
    }
}
