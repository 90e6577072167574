/*
 * Forwards page appearing and disappearing events to a bound BaseViewModel and shows banners in
 * Telerik popups at the top of the page. ShowBanner switches to the main thread, calls CreatePopup
 * to build a grid with an icon, a title and a message inside a RadPopup, then opens that popup.
 * The popup field is shared: CreatePopup overwrites it and ShowBanner opens whatever it holds.
 * Each popup's tap handler and timer close the instance captured by its own call, so later banners
 * do not cut earlier ones short.
 */
using System;
using DrateVia.Models;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace DrateVia.Views
{
    public class BasePage : ZALLEVEX.Xamarin.Views.LPAXBasePage
    {
        /// <summary>
        /// Holds only the most recently created popup. Each CreatePopup call replaces it, so
        /// earlier popups are reached only through their own closures.
        /// </summary>
        private RadPopup popup;

        public BasePage()
        {
            // Sets an empty back button title, so pages pushed on top of this one show no text
            // beside the back button.
            NavigationPage.SetBackButtonTitle(this, string.Empty);
        }

        // The page tells its view model when it is shown and hidden.
        protected override void OnAppearing()
        {
            // The base handler runs first, then the view model is told, if the binding context is
            // a BaseViewModel. The returned task is not awaited.
            base.OnAppearing();
            (BindingContext as ViewModels.BaseViewModel)?.ViewAppearingAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            (BindingContext as ViewModels.BaseViewModel)?.ViewDisappearing();
        }

        /// <summary>
        /// Reassigned on each CreatePopup call, so it refers to the message label of the latest
        /// banner.
        /// </summary>
        Label messageLabel;
        /// <summary>
        /// Builds the popup but does not open it, so the caller must set IsOpen afterwards. isModel
        /// sets IsModal, which also stops a tap from closing the banner.
        /// </summary>
        protected void CreatePopup(BannerType type, string title, string message, Action clickAction, int timeOutSeconds, bool isModel = false)
        {
            popup = new RadPopup { IsModal = isModel };
            popup.PlacementTarget = this;
            popup.Placement = PlacementMode.Top;
            // Local copy for the closures below, so they keep pointing at this popup after a later
            // call replaces the field.
            RadPopup createdPopup = popup;

            string iconName;

            // Picks the icon image source. The default branch also covers types that are not
            // listed.
            switch (type)
            {
                case BannerType.Default:
                default:
                    iconName = "logo_100";
                    break;
                case BannerType.Success:
                    iconName = "SideMenuOnlineIsOnline";
                    break;
                case BannerType.Incoming:
                    iconName = "ChatBubbleGrayIcon";
                    break;
                case BannerType.HotLead:
                    iconName = "HotLeadWhiteIcon";
                    break;
                case BannerType.Failure:
                    iconName = "MessageFailedIcon";
                    break;
                case BannerType.Offline:
                    iconName = "SideMenuOfflineIsOffline";
                    break;
                case BannerType.Active:
                    iconName = "ChatBubbleOrangeIcon";
                    break;
                case BannerType.Ended:
                    iconName = "ChatBubbleRedIcon";
                    break;
                case BannerType.Timing:
                    iconName = "DefaultLoginTimeWhiteIcon";
                    break;
                case BannerType.Alarm:
                    iconName = "LoginReminderWhiteIcon";
                    break;
                case BannerType.User:
                    iconName = "AgentAcceptedIcon";
                    break;
            }
            Color color;
            Color text;

            // Success, Incoming and HotLead share one background, Failure has its own, and every
            // other type falls to default. Offline, Active, Ended, Timing and Alarm therefore
            // share the default background. Text is white in every case.
            switch (type)
            {
                case BannerType.Success:
                case BannerType.Incoming:
                case BannerType.HotLead:
                    color = Color.FromHex("#28a745");
                    text = Color.White;
                    break;
                case BannerType.Failure:
                    color = Color.FromHex("#db3545");
                    text = Color.White;
                    break;
                case BannerType.Default:
                case BannerType.User:
                default:
                    color = Color.FromHex("#6c757d");
                    text = Color.White;
                    break;
            }

            // Thin 3-unit rows pad the top and bottom. The star rows split the rest 1:2 between
            // title and message, so 90 units of space gives 30 to the title and 60 to the message.
            // The 80-unit column holds the icon.
            Grid border = new Grid
            {
                BackgroundColor = color,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition{ Height = 3 },
                    new RowDefinition{ Height = GridLength.Star },
                    new RowDefinition{ Height = new GridLength(2, GridUnitType.Star) },
                    new RowDefinition{ Height = 3 },
                },
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition{ Width = 80 },
                    new ColumnDefinition{ Width = GridLength.Star },
                },

                GestureRecognizers =
                {
                    new TapGestureRecognizer
                    {
                        Command = new Command(() =>
                        {
                            // Closes the popup created by this call, so a tap closes only its own
                            // banner.
                            if (!createdPopup.IsModal)
                            {
                                createdPopup.IsOpen = false;
                            }

                            // Runs for modal popups too, and for non-modal ones after closing
                            // them. A null action is skipped.
                            clickAction?.Invoke();
                        })
                    }

                }
            };

            Image icon = new Image
            {
                Source = iconName,
                Margin = new Thickness(10),
            };
            border.Children.Add(icon);
            Grid.SetColumn(icon, 0);
            Grid.SetRow(icon, 1);
            // Spans both star rows, so the icon sits beside both the title and the message.
            Grid.SetRowSpan(icon, 2);

            Label labelTitle = new Label
            {
                Text = title,
                TextColor = text,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 17
            };
            border.Children.Add(labelTitle);
            Grid.SetColumn(labelTitle, 1);
            Grid.SetRow(labelTitle, 1);

            messageLabel = new Label
            {
                Text = message,
                TextColor = text,
                FontSize = 15,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap,
                Padding = 5
            };
            // The message label sits in its own StackLayout, which fills the message row of the
            // grid.
            StackLayout stackLayout = new StackLayout();
            stackLayout.Children.Add(messageLabel);

            Grid.SetColumn(stackLayout, 1);
            Grid.SetRow(stackLayout, 2);
            border.Children.Add(stackLayout);

            // The 30-unit top padding pushes the banner content down inside the rounded border.
            RadBorder radBorder = new RadBorder { CornerRadius = 15, WidthRequest = 3000, Padding = new Thickness(2, 30, 2, 2) };
            radBorder.Content = border;
            popup.Content = radBorder;

            // With zero or a negative value no timer starts. A non-modal banner then stays open
            // until tapped, and nothing here closes a modal one.
            if (timeOutSeconds > 0)
            {
                Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(timeOutSeconds), () =>
                {
                    // Returning false stops the timer after one tick. The lambda closes the popup
                    // created by this call, so each timer closes only its own banner.
                    createdPopup.IsOpen = false;
                    return false;
                });
            }
        }

        public void ShowBanner(BannerType type, string title, string message, Action clickAction = null, int timeOutInSeconds = 7)
        {
            // Builds and opens the popup on the main thread, so this can be called from any
            // thread.
            Device.BeginInvokeOnMainThread(() =>
           {
               try
               {
                   CreatePopup(type, title, message, clickAction, timeOutInSeconds);
                   // Opens the popup that CreatePopup just stored, within the same main-thread
                   // callback.
                   popup.IsOpen = true;
               }
               catch (Exception ex)
               {
                   // The exception is recorded and not rethrown, so a failed banner is simply not
                   // shown.
                   Analytics.AnalyticsTracker.TrackException(ex);
               }
           });
        }
    }
}
