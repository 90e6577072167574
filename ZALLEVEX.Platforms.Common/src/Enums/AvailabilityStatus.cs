namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// The agent's availability. NotAvailable is first: the status before the server has
    /// reported one.
    /// Callers' names: NOTAVAILABLE -> NotAvailable; AvailableForChat, ONLINE, TTL -> Online.
    /// </summary>
    public enum AvailabilityStatus
    {
        NotAvailable,
        Online,
        Offline
    }
}
