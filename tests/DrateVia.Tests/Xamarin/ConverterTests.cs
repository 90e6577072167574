using System.Globalization;
using Xunit;
using ZALLEVEX.Xamarin.Converters;

namespace DrateVia.Tests.Xamarin
{
    public class ConverterTests
    {
        [Fact]
        public void DoubleToIntRoundsSliderHours()
        {
            var converter = new DoubleToIntConverter();

            Assert.Equal(7, converter.Convert(6.5, typeof(string), "1", CultureInfo.InvariantCulture));
            Assert.Equal(6, converter.Convert(6.49, typeof(string), "1", CultureInfo.InvariantCulture));
        }

        [Fact]
        public void IntToBoolIsTrueOnlyAboveZero()
        {
            var converter = new IntToBoolConverter();

            Assert.Equal(true, converter.Convert(2, typeof(bool), null, CultureInfo.InvariantCulture));
            Assert.Equal(false, converter.Convert(0, typeof(bool), null, CultureInfo.InvariantCulture));
        }
    }
}
