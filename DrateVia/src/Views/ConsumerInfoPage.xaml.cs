/*
 * Code-behind for a Xamarin.Forms page built from XAML that is compiled at build time.
 */
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConsumerInfoPage : BasePage
    {
        public ConsumerInfoPage()
        {
            // Named XAML elements stay null until this call builds the page.
            InitializeComponent();
        }
    }
}
