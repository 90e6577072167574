/*
 * Splash page whose XAML is compiled at build time and built when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class SplashPage : BasePage
    {
        public SplashPage()
        {
            InitializeComponent();
        }
    }
}
