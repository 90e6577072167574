using System;

namespace ZALLEVEX.Xamarin.Converters
{
    public class PrettyTimeDisplay
    {
        /// <summary>
        /// Label of a day section in a conversation: the given today/yesterday text for those
        /// days (local time), otherwise the culture's long date, e.g. "Friday, 11 December 2026".
        /// </summary>
        public string PrettifyConversationMessageSectionDate(DateTime date, string today, string yesterday)
        {
            var localDate = date.Kind == DateTimeKind.Utc ? date.ToLocalTime().Date : date.Date;
            if (localDate == DateTime.Today)
            {
                return today;
            }
            if (localDate == DateTime.Today.AddDays(-1))
            {
                return yesterday;
            }
            return localDate.ToString("D");
        }
    }
}
