/*
 * Checks that setting Time snaps it to the nearest interval boundary: 9:07 goes down to 9:00, and
 * 23:53 goes up past midnight and wraps to zero rather than 24:00.
 */
using System;
using Xunit;
using ZALLEVEX.Xamarin.Components;

namespace DrateVia.Tests.Xamarin
{
    public class TimePickerWithCustomIntervalTests
    {
        [Fact]
        public void TimeSnapsToTheNearestQuarterHour()
        {
            var picker = new TimePickerWithCustomInterval { Time = new TimeSpan(9, 7, 0) };
            Assert.Equal(new TimeSpan(9, 0, 0), picker.Time);

            picker.Time = new TimeSpan(23, 53, 0);
            Assert.Equal(TimeSpan.Zero, picker.Time);
        }
    }
}
