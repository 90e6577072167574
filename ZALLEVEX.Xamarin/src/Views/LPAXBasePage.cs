using Xamarin.Forms;

namespace ZALLEVEX.Xamarin.Views
{
    /// <summary>
    /// Root of the app's pages; the app's BasePage adds its banners on top.
    /// </summary>
    public class LPAXBasePage : ContentPage
    {
    }
}
