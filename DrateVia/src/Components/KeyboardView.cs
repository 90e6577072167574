/*
 * StackLayout subclass with an empty constructor and no added behavior.
 */
using Xamarin.Forms;

namespace DrateVia.Components
{ 
    public class KeyboardView : StackLayout
    {
        public KeyboardView()
        {

        }        
    }
}
