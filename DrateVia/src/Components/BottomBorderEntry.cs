/*
 * Extends Entry only with a bindable AccentColor that defaults to grey; this class stores the
 * colour and does no drawing with it.
 */
using Xamarin.Forms;

namespace DrateVia.Components
{
    /// <summary>
    /// An entry underlined in AccentColor.
    /// </summary>
    public class BottomBorderEntry : Entry
    {
        public static readonly BindableProperty AccentColorProperty =
            BindableProperty.Create(nameof(AccentColor), typeof(Color), typeof(BottomBorderEntry), Color.Gray);

        public Color AccentColor
        {
            get => (Color)GetValue(AccentColorProperty);
            set => SetValue(AccentColorProperty, value);
        }
    }
}
