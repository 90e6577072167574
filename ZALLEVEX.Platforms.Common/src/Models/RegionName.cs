namespace ZALLEVEX.Platforms.Common.Models
{
    /// <summary>
    /// NotSet is first, so a default RegionName is NotSet.
    /// Callers' names: US, us, us1 -> NorthAmerica; UK, uk, eu1 -> EU; apac, au1 -> AU;
    /// Automatic (no region chosen, resolved from the time zone) -> NotSet.
    /// </summary>
    public enum RegionName
    {
        NotSet,
        NorthAmerica,
        EU,
        AU
    }
}
