/*
 * Page code-behind that derives from BasePage and builds its XAML-defined layout when constructed.
 */
using DrateVia.ViewModels;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace DrateVia.Views
{
    public partial class NotificationsTroubleshootingPage : BasePage
    {
        public NotificationsTroubleshootingPage()
        {
            // Loads the XAML tree; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
