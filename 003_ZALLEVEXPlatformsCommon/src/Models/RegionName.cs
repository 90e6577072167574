namespace ZALLEVEX.Platforms.Common.Models
{
    /// <summary>
    /// NotSet is first, so a default RegionName is NotSet.
    /// </summary>
    public enum RegionName
    {
        NotSet,
        NorthAmerica,
        EU,
        AU
    }
}
