namespace ZALLEVEX.Xamarin.Interfaces
{
    /// <summary>
    /// Strings the app hands to the libraries through ISharedResourcesHelper. One member per
    /// meaning; the first commit's other names map as: Today -> PrettyTimeToday,
    /// Yesterday and YESTERDAY -> PrettyTimeYesterday.
    /// </summary>
    public enum ShareResourceItem
    {
        PrettyTimeMinutesAgo,
        PrettyTimeNow,
        PrettyTimeToday,
        PrettyTimeYesterday
    }
}
