// Stand-in for Telerik.XamarinForms.Input.RadButton (Telerik UI for Xamarin).
// A Xamarin.Forms Button (which already carries BorderRadius) with a background image.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Input
{
    public class RadButton : Button
    {
        public static readonly BindableProperty BackgroundImageProperty =
            BindableProperty.Create(nameof(BackgroundImage), typeof(ImageSource), typeof(RadButton));

        public ImageSource BackgroundImage
        {
            get => (ImageSource)GetValue(BackgroundImageProperty);
            set => SetValue(BackgroundImageProperty, value);
        }
    }
}
