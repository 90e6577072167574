namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// Online state of a transfer target. The values are the server's (0 offline, 1 online,
    /// 2 away or busy): the department list casts the int directly. No caller uses another name.
    /// </summary>
    public enum TransferAgentOnlineStatus
    {
        Offline = 0,
        Online = 1,
        AwayOrBusy = 2
    }
}
