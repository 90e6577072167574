namespace ZALLEVEX.Platforms.Common.Models
{
    /// <summary>
    /// Deployment environment passed to SetEnvironment together with a region.
    /// Callers' names: Integration -> Development; Qa -> QA.
    /// </summary>
    public enum Environment
    {
        Development,
        QA,
        Production
    }
}
