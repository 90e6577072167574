/*
 * Code-behind for a XAML page deriving from BasePage; construction only builds its markup-defined
 * layout.
 */
using DrateVia.Helpers;
using DrateVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Views
{
    public partial class AdvancedSettingsPage : BasePage
    {
        public AdvancedSettingsPage ()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent ();
        }
    }
}
