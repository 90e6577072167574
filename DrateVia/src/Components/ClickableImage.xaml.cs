/*
 * Image that opens its own Source in a full-screen view when tapped.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickableImage : Image
    {
        public ClickableImage()
        {
            InitializeComponent();
            // The tap requires the main page to be a NavigationPage whose current page is a
            // BasePage bound to a BaseViewModel; any other arrangement breaks the cast chain.
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(async () => await ((((Application.Current.MainPage as NavigationPage).CurrentPage as Views.BasePage).BindingContext as ViewModels.BaseViewModel)).NavigateTo<ViewModels.FullScreenImageViewModel>(Source))
            });
        }
    }
}
