/*
 * Code-behind for a logon page that animates its controls in response to view-model state and tab
 * taps. OnAppearing subscribes handlers to property changes on the logon button and the preparing
 * label, and OnDisappearing removes them, so the two must stay paired. When the button's text
 * becomes empty, the button and the forgot-password label shrink away; any other text restores
 * them. Tapping either tab sets UseLiveEngage on the bound LogonViewModel, bolds the chosen tab
 * label, slides the box and shows or hides the account entry.
 */
using System;
using System.ComponentModel;
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogonPage : BasePage
    {
        public LogonPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // give elements on the page some time to sort themselves out before showing them..
            Device.StartTimer(TimeSpan.FromMilliseconds(100), () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Hides the account entry unless Live Engage is the selected tab. Pushing
                    // it down by 1.25 times the page height with zero duration moves it out of
                    // view at once, with no visible slide.
                    if (!(BindingContext is LogonViewModel vm && vm.UseLiveEngage))
                        AccountEntry.TranslateTo(0, Height * 1.25, 0, Easing.SinOut);
                });
                // Returning false stops the timer after this single run, so the check happens once
                // per appearance.
                return false;
            });

            // Without the matching removal in OnDisappearing, each new appearance would add
            // another handler and run every animation once more.
            btnLogon.PropertyChanged += BtnLogon_PropertyChanged;
            labelPreparing.PropertyChanged += LabelPreparing_PropertyChanged;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            btnLogon.PropertyChanged -= BtnLogon_PropertyChanged;
            labelPreparing.PropertyChanged -= LabelPreparing_PropertyChanged;
        }

        void BtnLogon_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Text changes matter here; all other property notifications are ignored.
            if (e.PropertyName == "Text")
            {
                // A null Text is not equal to string.Empty, so it takes the restore branch like
                // any non-empty text.
                if (btnLogon.Text == string.Empty)
                {
                    Device.BeginInvokeOnMainThread(() =>
                                                   {
                                                       btnLogon.ScaleTo(0, 250, Easing.SinOut);
                                                   });

                    Device.BeginInvokeOnMainThread(() =>
                                                   {
                                                       lblForgotPassword.ScaleTo(0, 250, Easing.SinOut);
                                                   });
                    
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                                                   {
                                                       btnLogon.ScaleTo(1, 250, Easing.SinOut);
                                                   });

                    Device.BeginInvokeOnMainThread(() =>
                                                   {
                                                       lblForgotPassword.ScaleTo(1, 250, Easing.SinOut);
                                                   });
                }
            }
        }

        // HACK AROUND LOADING PAGE ANIMATION END...
        void LabelPreparing_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to IsVisible, to true or to false, collapses the form, because the new
            // value is never read.
            if (e.PropertyName == "IsVisible")
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    stackLayoutLogonForm.ScaleTo(0, 250, Easing.SinOut);

                    // The height is read when this runs on the main thread. HeightRequest then
                    // animates from that height down to 0 over 1000 ms, while the scale reaches 0
                    // after 250 ms.
                    var origin = stackLayoutLogonForm.Height;
                    var destination = 0.0;

                    stackLayoutLogonForm.Animate("makeStackLayoutNotVisible", input =>
                    {
                        stackLayoutLogonForm.HeightRequest = input;
                    }, origin, destination, length: 1000, easing: Easing.SinOut);
                });
            }
        }

        /// <summary>
        /// Assumes the BindingContext is a LogonViewModel; any other type makes the cast throw.
        /// </summary>
        void Connect_Tapped(object sender, EventArgs e)
        {
            ((LogonViewModel)BindingContext).UseLiveEngage = false;

            // Returns the box to its untranslated position, undoing the shift by its own width in
            // LiveEngage_Tapped.
            mainbox.TranslateTo(0, 0, 120, Easing.SinOut);

            mainsignin.FontAttributes = FontAttributes.Bold;
            mainsignup.FontAttributes = FontAttributes.None;

            // Clears any account text before the entry slides 1.25 page heights down over 500 ms.
            AccountEntry.Text = string.Empty;

            AccountEntry.TranslateTo(0, Height * 1.25, 500, Easing.SinOut);
        }

        void LiveEngage_Tapped(object sender, EventArgs e)
        {
            ((LogonViewModel)BindingContext).UseLiveEngage = true;

            mainsignup.FontAttributes = FontAttributes.Bold;

            mainbox.TranslateTo(mainbox.Width, 0, 120, Easing.SinOut);

            mainsignin.FontAttributes = FontAttributes.None;

            // Brings the entry back to its untranslated position, undoing the downward shift made
            // in OnAppearing or Connect_Tapped.
            AccountEntry.TranslateTo(0, 0, 500, Easing.SinOut);
        }
    }
}
