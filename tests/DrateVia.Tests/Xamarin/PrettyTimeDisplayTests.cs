/*
 * Checks that PrettifyConversationMessageSectionDate returns the given today text for today's
 * date, the yesterday text for the day before, and the long date pattern "D" for anything older.
 */
using System;
using Xunit;
using ZALLEVEX.Xamarin.Converters;

namespace DrateVia.Tests.Xamarin
{
    public class PrettyTimeDisplayTests
    {
        [Fact]
        public void SectionDateIsTodayYesterdayOrTheDate()
        {
            var display = new PrettyTimeDisplay();
            var now = DateTime.Now;

            Assert.Equal("Today", display.PrettifyConversationMessageSectionDate(now.Date.AddMinutes(1), "Today", "Yesterday"));
            // One minute before midnight today already falls on yesterday, so labels follow the
            // calendar date, not elapsed hours.
            Assert.Equal("Yesterday", display.PrettifyConversationMessageSectionDate(now.Date.AddMinutes(-1), "Today", "Yesterday"));
            Assert.Equal(now.Date.AddDays(-2).ToString("D"), display.PrettifyConversationMessageSectionDate(now.Date.AddDays(-2).AddHours(23), "Today", "Yesterday"));
        }
    }
}
