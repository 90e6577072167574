/*
 * Animates the search box and new-conversation grid in or out when the view model reports a tab
 * change. OnAppearing subscribes to TabChanged and records the grid's measured height, and
 * OnDisappearing unsubscribes. Showing grows HeightRequest, then scales up; hiding does the
 * reverse.
 */
using System;
using DrateVia.ViewModels;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace DrateVia.Views
{
    public partial class MainPage : BasePage
    {
        MainViewModel vm;
        /// <summary>
        /// Full height used as the animation target; it stays 0 until a layout pass gives a
        /// positive height.
        /// </summary>
        double searchBoxHeight;

        public MainPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            vm = BindingContext as MainViewModel;

            vm.TabChanged += MainPage_TabChanged;

            // Height is not positive before the first layout, so only a real measurement replaces
            // the stored value.
            if (searchBoxAndNewConversationButton.Height > 0)
                searchBoxHeight = searchBoxAndNewConversationButton.Height;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            vm.TabChanged -= MainPage_TabChanged;
        }

        private void MainPage_TabChanged(object sender, EventArgs e)
        {
            if (vm.CurrentlyShowingOpenConversations)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    searchBoxAndNewConversationButton.Animate("makeGridVisible", input => searchBoxAndNewConversationButton.HeightRequest = input, 0, searchBoxHeight, length: 250, easing: Easing.SinOut);

                    // Animate returns no task, so this 250 ms wait lets the height finish before
                    // scaling starts.
                    await Task.Delay(250);

                    await searchBoxAndNewConversationButton.ScaleTo(1, 250, Easing.SinOut);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await searchBoxAndNewConversationButton.ScaleTo(0, 250, Easing.SinOut);

                    searchBoxAndNewConversationButton.Animate("makeGridNotVisible", input => searchBoxAndNewConversationButton.HeightRequest = input, searchBoxHeight, 0, length: 250, easing: Easing.SinOut);
                });
            }
        }
    }
}
