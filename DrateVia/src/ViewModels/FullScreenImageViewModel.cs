/*
 * Shows one image full screen and offers a menu that can open it in the device browser. The image
 * arrives as the navigation parameter and is stored in the bound ImageSource. The menu command
 * shows an action sheet and, for its single option, hands the image's address to the system
 * browser.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class FullScreenImageViewModel : BaseViewModel
    {
        private ImageSource _imageSource;

        /// <summary>
        /// ImageSource
        /// </summary>
        public ImageSource ImageSource { get { return _imageSource; } set { SetProperty(ref _imageSource, value); } }

        public FullScreenImageViewModel()
        {
            ShowMenuCommand = new Command(async () => await ShowMenuCommandExecutor());
        }

        public override Task ViewModelInit(object parameters)
        {
            // The parameter must be an ImageSource; any other type throws an invalid cast here.
            ImageSource = (ImageSource)parameters;
            return base.ViewModelInit(parameters);
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Show Menu
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand ShowMenuCommand { get; }
        private async Task ShowMenuCommandExecutor()
        {
            string result = await DisplayActionSheet("Image", "Cancel", "Open In Browser");
            switch (result)
            {
                case "Open In Browser":
                    // The address is taken from the image source's text with "Uri: " removed. Text
                    // without that prefix is passed on unchanged.
                    await Browser.OpenAsync(ImageSource.ToString().Replace("Uri: ", string.Empty));
                    break;
                // Cancel, dismissing the sheet or any other answer does nothing.
                default:
                    break;
            }
        }
    }
}
