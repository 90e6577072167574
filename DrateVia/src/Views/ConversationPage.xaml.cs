/*
 * Page code-behind that builds its XAML layout, then shares the page's binding context with
 * shortcutsAccordion each time the page appears.
 */
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    [XamlFilePath("Views/ConversationPage.xaml")]
    public partial class ConversationPage : BasePage
    {
        public ConversationPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Copied on appearance rather than in the constructor, so a binding context set after
            // construction still reaches the accordion.
            shortcutsAccordion.BindingContext = this.BindingContext;
        }
    }
}
