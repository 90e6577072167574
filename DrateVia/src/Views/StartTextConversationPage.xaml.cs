/*
 * Code-behind for a compiled-XAML page that loads its markup and sets a fixed title.
 */
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    /// <summary>
    /// Page for starting text conversation
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartTextConversationPage : BasePage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StartTextConversationPage()
        {
            // Creates the controls declared in the XAML, so it runs first and named elements exist
            // afterwards.
            InitializeComponent();
            // Set after loading, so it overrides any title given in the XAML.
            Title = "Start text conversation";
        }
    }
}
