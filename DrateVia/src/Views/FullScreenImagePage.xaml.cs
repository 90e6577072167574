/*
 * Xamarin.Forms page code-behind whose XAML is compiled at build time.
 */
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullScreenImagePage : BasePage
    {
        public FullScreenImagePage()
        {
            // Builds the XAML-declared controls; they don't exist before this call.
            InitializeComponent();
        }
    }
}
