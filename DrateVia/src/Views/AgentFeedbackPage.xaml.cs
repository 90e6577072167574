/*
 * Code-behind for a XAML page derived from BasePage, its markup compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrateVia.Helpers;
using DrateVia.ViewModels;

namespace DrateVia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AgentFeedbackPage : BasePage
	{
		public AgentFeedbackPage ()
		{
		
			// Builds the controls declared in the page's XAML.
			InitializeComponent ();
		}

	}
}
