using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZALLEVEX.Xamarin.Converters
{
    /// <summary>
    /// True for a count above zero, e.g. to show an unread badge only when there is something.
    /// </summary>
    public class IntToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && System.Convert.ToInt32(value, culture) > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
