/*
 * Code-behind for a page whose constructor only loads its XAML markup.
 */
namespace DrateVia.Views {
    public partial class AboutPage : BasePage {
        public AboutPage() {
            InitializeComponent();
        }
    }
}
