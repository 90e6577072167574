using System.Linq;
using DrateVia.Views;
using Xamarin.Forms;

namespace DrateVia
{
    public partial class App
    {
        /// <summary>
        /// The page on screen: the top modal page, else the current page of the navigation stack,
        /// else MainPage itself. Null when that page is not a BasePage.
        /// </summary>
        public BasePage SafelyGetCurrentPageAsBasePage()
        {
            var page = MainPage?.Navigation?.ModalStack?.LastOrDefault() ?? MainPage;
            if (page is NavigationPage navigationPage)
            {
                page = navigationPage.CurrentPage;
            }
            return page as BasePage;
        }
    }
}
