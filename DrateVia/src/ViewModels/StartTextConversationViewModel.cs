/*
 * Builds a text message to a customer's mobile number from the entry fields and sends it through
 * the conversations service, then switches the page from the entries to a result display. Each
 * entry setter also raises change notices for the derived message, full name and formatted number,
 * so their previews stay current. SendCommand has two modes: until a send succeeds it validates
 * and sends, and after a success (_sent set) it only navigates back. Analytics receive both caught
 * exceptions and successful sends.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Agent;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using Xamarin.Essentials;
using Xamarin.Forms;
using static ZALLEVEX.Xamarin.Components.LoadSuccessFailAnimation;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Starts a text conversation with a customer's mobile number for the agent's text-to-chat
    /// merchant. The message is the default text filled in with the entries. After a successful
    /// send the entries give way to the result, and the button closes the page.
    /// </summary>
    public class StartTextConversationViewModel : BaseViewModel
    {
        private string _customerPhoneNumber, _customerFirstName, _customerLastName, _companyName, _successFailMessage;
        /// <summary>
        /// _showEntry starts true so the form is visible at first; _sent is set only on a
        /// successful send and never reset, so ButtonText and SendCommand stay in their close mode
        /// afterwards.
        /// </summary>
        private bool _showEntry = true, _showResult, _successFailAnimationHasFinished, _sent;
        private AnimationType _successFailAnimationCurrentAnimation;
        /// <summary>
        /// Null when the agent has no text-to-chat merchants; the message then gets empty merchant
        /// names and the request gets MerchantId 0.
        /// </summary>
        private readonly MerchantCommonModel merchant;

        /// <summary>
        /// After every set, OnMessageFieldChanged notifies MessageText, CustomerFullName and
        /// FormattedPhoneNumber, which have no setters of their own.
        /// </summary>
        public string CustomerPhoneNumber { get => _customerPhoneNumber; set { SetProperty(ref _customerPhoneNumber, value); OnMessageFieldChanged(); } }
        public string CustomerFirstName { get => _customerFirstName; set { SetProperty(ref _customerFirstName, value); OnMessageFieldChanged(); } }
        public string CustomerLastName { get => _customerLastName; set { SetProperty(ref _customerLastName, value); OnMessageFieldChanged(); } }
        public string CompanyName { get => _companyName; set { SetProperty(ref _companyName, value); OnMessageFieldChanged(); } }
        public bool ShowEntry { get => _showEntry; set => SetProperty(ref _showEntry, value); }
        public bool ShowResult { get => _showResult; set => SetProperty(ref _showResult, value); }
        public AnimationType SuccessFailAnimationCurrentAnimation { get => _successFailAnimationCurrentAnimation; set => SetProperty(ref _successFailAnimationCurrentAnimation, value); }
        public bool SuccessFailAnimationHasFinished { get => _successFailAnimationHasFinished; set => SetProperty(ref _successFailAnimationHasFinished, value); }
        public string SuccessFailMessage { get => _successFailMessage; set => SetProperty(ref _successFailMessage, value); }
        /// <summary>
        /// Nothing sets _sent through a setter, so SendCommandExecutor raises this notice itself
        /// after a success.
        /// </summary>
        public string ButtonText => _sent ? AppResources.common_okay : AppResources.starttextconversationpage_sendbutton_text;
        /// <summary>
        /// Trim drops the joining space when one name is missing; both names null give an empty
        /// string.
        /// </summary>
        public string CustomerFullName => $"{CustomerFirstName} {CustomerLastName}".Trim();
        public string FormattedPhoneNumber
        {
            get
            {
                var digits = PhoneDigits;
                // Example: "555-123-4567" gives digits "5551234567" and shows "(555) 123-4567";
                // any other digit count, such as 11 digits with a leading 1, shows the entry as
                // typed.
                return digits.Length == 10 ? $"({digits.Substring(0, 3)}) {digits.Substring(3, 3)}-{digits.Substring(6)}" : CustomerPhoneNumber;
            }
        }

        /// <summary>
        /// The default message: {0} company, {1} merchant, {2} and {3} the customer's names, {4}
        /// and {5} the agent's name and phone number, {6} the merchant again.
        /// </summary>
        public string MessageText => string.Format(AppResources.starttextconversationpage_default_message,
            CompanyName, merchant?.name, CustomerFirstName, CustomerLastName, Statics.CurrentAgent?.AgentName, Statics.CurrentAgent?.AgentPhoneNumber, merchant?.name);

        public ICommand SendCommand { get; }
        public ICommand TermsConditionsCommand { get; }

        /// <summary>
        /// Keeps only digits, so a null entry gives an empty string; this is both the validation
        /// input and the number sent.
        /// </summary>
        private string PhoneDigits => new string((CustomerPhoneNumber ?? string.Empty).Where(char.IsDigit).ToArray());

        public StartTextConversationViewModel()
        {
            // Only the first text-to-chat merchant is ever used.
            merchant = Statics.CurrentAgent?.TextToChatMerchants?.FirstOrDefault();
            SendCommand = new Command(async () => await SendCommandExecutor());
            TermsConditionsCommand = new Command(async () => await Browser.OpenAsync(AppResources.starttextconversationpage_permissionbasedtextmessagingpolicyurl));
        }

        private void OnMessageFieldChanged()
        {
            OnPropertyChanged(() => MessageText);
            OnPropertyChanged(() => CustomerFullName);
            OnPropertyChanged(() => FormattedPhoneNumber);
        }

        private async Task SendCommandExecutor()
        {
            // After a success the button reads okay, and tapping it only leaves the page.
            if (_sent)
            {
                await NavigateBack();
                return;
            }
            // Ten or more digits pass, so an 11-digit number is accepted and sent as digits only.
            if (PhoneDigits.Length < 10)
            {
                ShowBanner(BannerType.Failure, AppResources.common_error, AppResources.starttextconversationpage_error_invalid_phonenumber);
                return;
            }
            // The company fills slot {0} of the default message and is required.
            if (string.IsNullOrWhiteSpace(CompanyName))
            {
                ShowBanner(BannerType.Failure, AppResources.common_error, AppResources.starttextconversationpage_error_invalid_companyname);
                return;
            }

            // ShowResult comes before the call so the loading animation shows during the send;
            // ShowEntry stays true until a success, so after a failure the entries remain for
            // correction and retry.
            IsBusy = true;
            ShowResult = true;
            SuccessFailAnimationCurrentAnimation = AnimationType.Loading;
            // Text is the message as it reads at send time.
            var request = new StartTextConversationRequestModel
            {
                MobileNumber = PhoneDigits,
                CustomerFirstName = CustomerFirstName,
                CustomerLastName = CustomerLastName,
                Text = MessageText,
                MerchantId = merchant?.id ?? 0
            };
            bool success;
            try
            {
                // The service is resolved from the injector container on each send.
                success = await Statics.InjectorContainer.GetInstance<IConversations>().StartTextConversation(request);
            }
            catch (Exception ex)
            {
                // Any exception counts as a failure, so the page always leaves the loading state.
                AnalyticsTracker.TrackException(ex);
                success = false;
            }
            // The animation and message are set for both outcomes; only success changes the entry
            // and button state.
            SuccessFailAnimationCurrentAnimation = success ? AnimationType.Success : AnimationType.Failure;
            SuccessFailMessage = success ? AppResources.starttextconversationpage_result_success : AppResources.starttextconversationpage_result_failure;
            if (success)
            {
                AnalyticsTracker.TrackEvent(EventCategories.StartMtcConversationSent, EventNames.None);
                _sent = true;
                ShowEntry = false;
                OnPropertyChanged(() => ButtonText);
            }
            // Reached in every case because exceptions are caught above.
            IsBusy = false;
        }
    }
}
