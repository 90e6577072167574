using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZALLEVEX.Xamarin.Converters
{
    /// <summary>
    /// Rounds a double (e.g. a Slider value) to a whole number. The optional parameter is a
    /// multiplier applied first (ConverterParameter=1 keeps the value's scale).
    /// </summary>
    public class DoubleToIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var number = System.Convert.ToDouble(value ?? 0d, culture) * Multiplier(parameter);
            return (int)Math.Round(number, MidpointRounding.AwayFromZero);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToDouble(value ?? 0, culture) / Multiplier(parameter);
        }

        static double Multiplier(object parameter)
        {
            return parameter == null ? 1d : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
        }
    }
}
