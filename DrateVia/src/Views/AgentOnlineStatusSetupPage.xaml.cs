/*
 * Code-behind for a compiled XAML page built on BasePage; its constructor only loads the page's
 * markup.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrateVia.Helpers;
using DrateVia.ViewModels;

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AgentOnlineStatusSetupPage : BasePage
    {
        public AgentOnlineStatusSetupPage()
        {
            // Builds the controls declared in the XAML, so it must run before code uses them.
            InitializeComponent();
        }
    }
}
