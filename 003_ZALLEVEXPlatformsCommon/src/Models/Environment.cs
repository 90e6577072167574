namespace ZALLEVEX.Platforms.Common.Models
{
    /// <summary>
    /// Deployment environment passed to SetEnvironment together with a region.
    /// </summary>
    public enum Environment
    {
        Development,
        QA,
        Production
    }
}
