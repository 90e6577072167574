using Xamarin.Forms;

namespace DrateVia.Components
{
    /// <summary>
    /// A picker drawn without its own border; BottomBorderPickerWithLabel draws the line under it.
    /// </summary>
    public class BorderlessPicker : Picker
    {
    }
}
