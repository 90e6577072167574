/*
 * Collects a rating and free-text comments, requires at least one of them, and reports both as an
 * analytics event. It then branches on the rating. A rating of 4 or more offers the app store page
 * and then goes back. A lower rating offers the support conversation, and going back is the other
 * choice. IsBusy blocks a second send while the dialogs are open.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Resources;
using DrateVia.Views;
using Plugin.StoreInfo;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// A rating and comments about the app, sent as an analytics event. A good rating is then
    /// invited into the store, any other to the support chat.
    /// </summary>
    public class AgentFeedbackViewModel : BaseViewModel
    {
        /// <summary>
        /// Inclusive threshold: a rating of 4 or 5 counts as good, and 3.5 does not.
        /// </summary>
        private const double GoodRating = 4;

        private double _rating;
        private string _comments;

        public double Rating { get => _rating; set => SetProperty(ref _rating, value); }
        public string Comments { get => _comments; set => SetProperty(ref _comments, value); }

        public ICommand SendFeedbackCommand { get; }

        public AgentFeedbackViewModel()
        {
            SendFeedbackCommand = new Command(async () => await SendFeedbackCommandExecutor());
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Feedback");
            return base.ViewAppearingAsync();
        }

        private async Task SendFeedbackCommandExecutor()
        {
            // Nothing rated and nothing written: nothing to send.
            if (Rating <= 0 && string.IsNullOrWhiteSpace(Comments))
            {
                ShowBanner(BannerType.Failure, AppResources.feedbackpage_title, AppResources.feedbackpage_rating_text);
                return;
            }
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;
            // Null comments are sent as an empty string; the rating is the event's value.
            AnalyticsTracker.TrackEvent("Feedback", "Feedback sent", Comments ?? string.Empty, Rating);
            if (Rating >= GoodRating)
            {
                if (await DisplayAlert(AppResources.feedbackpage_title, AppResources.feedbackpage_feedbacksent_appstore_confirmation, AppResources.common_yes, AppResources.common_no))
                {
                    await CrossStoreInfo.Current.OpenAppInStore();
                }
                await NavigateBack();
            }
            else if (await DisplayAlert(AppResources.feedbackpage_title, AppResources.feedbackpage_feedbacksent_contactsupport_confirmation, AppResources.common_yes, AppResources.common_no))
            {
                // Accepting opens the support conversation; only this branch does not navigate
                // back from the feedback page.
                await NavigateTo<SupportConversationViewModel, ConversationPage>();
            }
            else
            {
                await NavigateBack();
            }
            // Cleared only after the chosen navigation has finished.
            IsBusy = false;
        }
    }
}
