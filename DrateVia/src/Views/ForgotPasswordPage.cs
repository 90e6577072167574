/*
 * Builds a password-reset screen in code: a label, an email entry bound to the view model's Email,
 * and a button bound to its ResetPasswordTappedCommand, stacked vertically.
 */
using DrateVia.Helpers;
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlFilePath("Views/ForgotPasswordPage.xaml")]
    public class ForgotPasswordPage : BasePage
    {
        public ForgotPasswordPage()
        {
        // Keeps the content inside the iOS safe area so it is not drawn under the notch or status
        // bar; other platforms ignore this setting.
        SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
        Title = "forgotpasswordpage_title".Translate();
        BindingContext = new ForgotPasswordViewModel();
        var emailEntry = new Entry() { Margin = new Thickness(0, 10), Placeholder = "forgotpasswordpage_email_entry_placeholder".Translate(), Keyboard = Keyboard.Email };
        // Entry text binds two-way by default, so whatever the user types is written back into the
        // view model's Email.
        emailEntry.SetBinding(Entry.TextProperty, "Email");
        var resetPasswordButton = new Button() { Margin = new Thickness(0, 10), Text = "Reset Password", BorderWidth = 1, CornerRadius = 10, TextColor = Color.White, FontAttributes = FontAttributes.Bold };
        resetPasswordButton.SetBinding(Button.CommandProperty, "ResetPasswordTappedCommand");
        // A dynamic resource follows later changes to the "PrimaryColor" resource, where a plain
        // colour would be fixed once at construction.
        resetPasswordButton.SetDynamicResource(Button.BorderColorProperty, "PrimaryColor");
        resetPasswordButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
        Content = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(40, 20),
				Children = {
					new Label { Text = "forgotpasswordpage_email_label_text".Translate(), TextColor = Color.FromRgb(50, 53, 62) },
					emailEntry,
					resetPasswordButton
				}
			};
        }
    }
}
