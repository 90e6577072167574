/*
 * Result of a MediaSelector flow: an S3 URL (null on cancel, empty after a failed upload) or a
 * failure flag.
 */
namespace DrateVia.Helpers
{
    public class MediaSelectorResult
    {
        public string S3Url { get; set; }
        public bool PermissionFailure { get; set; }
        public bool NoCameraFailure { get; set; }
    }
}
