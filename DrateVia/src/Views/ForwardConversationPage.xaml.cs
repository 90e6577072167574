/*
 * Code-behind page deriving from BasePage that only builds its XAML-declared layout.
 */
using DrateVia.ViewModels;
using Xamarin.Forms;
using DrateVia.Models;
using Xamarin.Essentials;

namespace DrateVia.Views
{
	public partial class ForwardConversationPage : BasePage
	{
		public ForwardConversationPage()
		{
			// Must run before any x:Name element field is used, since it assigns them.
			InitializeComponent();
		}
	}
}
