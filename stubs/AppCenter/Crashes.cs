// Stand-in for Microsoft.AppCenter.Crashes (App Center crash and error reporting).
// Tracked errors are kept in memory and printed. The host keeps no crash records, so no earlier
// session has crashed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        static readonly List<KeyValuePair<Exception, IDictionary<string, string>>> errors = new List<KeyValuePair<Exception, IDictionary<string, string>>>();

        // Asked for attachments when a crash report is sent; kept for that.
        public static Func<ErrorReport, IEnumerable<ErrorAttachmentLog>> GetErrorAttachments { get; set; }

        public static IReadOnlyList<KeyValuePair<Exception, IDictionary<string, string>>> Errors
        {
            get { lock (errors) return errors.ToList(); }
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var copy = properties == null ? null : new Dictionary<string, string>(properties);
            lock (errors)
                errors.Add(new KeyValuePair<Exception, IDictionary<string, string>>(exception, copy));
            var details = copy == null ? string.Empty : " {" + string.Join(", ", copy.Select(p => p.Key + "=" + p.Value)) + "}";
            Console.WriteLine($"[AppCenter] error: {exception?.GetType().Name}: {exception?.Message}{details}");
        }

        public static Task<bool> HasCrashedInLastSessionAsync() => Task.FromResult(false);

        public static Task<ErrorReport> GetLastSessionCrashReportAsync() => Task.FromResult<ErrorReport>(null);
    }

    public class ErrorReport
    {
        public Exception Exception { get; internal set; }
    }

    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }
        public string Text { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
            => new ErrorAttachmentLog { Text = text, FileName = fileName };
    }
}
