/*
 * Frame subclass with an empty constructor, adding no behaviour of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrateVia.ViewModels;

namespace DrateVia.Components
{
    public class SoftShadowFrame : Frame
    {
        public SoftShadowFrame()
        {
        }
    }
}
