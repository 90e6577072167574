// Stands in for Xamarin.Forms' Android platform services (what Forms.Init sets up on a phone):
// Device.PlatformServices, the animation ticker, Device.Info, the system resources and the store
// behind Application.Properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public sealed class HostPlatformServices : IPlatformServices
    {
        private static readonly HttpClient http = new HttpClient();
        private readonly MainLoop loop;
        private readonly string dataDirectory;

        public HostPlatformServices(MainLoop loop, string dataDirectory)
        {
            this.loop = loop;
            this.dataDirectory = dataDirectory;
        }

        public bool IsInvokeRequired => !loop.IsMainThread;

        /// <summary>
        /// Always Light in this stub, whereas Forms on Android follows the phone's night mode
        /// setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => loop.Post(action);

        public Ticker CreateTicker() => new HostTicker(loop);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }
        }

        public string GetMD5Hash(string input) => GetHash(input);

        // The sizes Android's Forms uses for NamedSize (in scaled pixels).
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 14;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default in this stub, whereas Forms on Android maps a set of
        /// Android color names to their colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            if (uri.IsFile)
            {
                return File.OpenRead(uri.LocalPath);
            }
            var response = await http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new HostStorage(Path.Combine(dataDirectory, "isolated"));

        /// <summary>
        /// Only writes the address to the console, whereas Forms on Android starts a view intent
        /// that opens a browser or another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("[browser] open " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => loop.Post(() =>
            {
                if (callback())
                {
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    timer.Dispose();
                }
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication()
        {
            Console.WriteLine("[app] quit");
            Environment.Exit(0);
        }

        // No native views measure here: a view asks for a plain text line's size.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            // A fixed size where Forms on Android measures the native view: the width is 100, or
            // the width constraint if that is smaller, and the height is always 20, so a width
            // constraint of 60 gives 60 by 20.
            var width = double.IsInfinity(widthConstraint) ? 100 : Math.Min(100, widthConstraint);
            return new SizeRequest(new Size(width, 20));
        }
    }

    /// <summary>Drives Forms animations from the main loop at about 60 frames a second.</summary>
    public sealed class HostTicker : Ticker
    {
        private readonly MainLoop loop;
        private Timer timer;
        private int queued;

        public HostTicker(MainLoop loop)
        {
            this.loop = loop;
        }

        protected override void EnableTimer()
        {
            timer = timer ?? new Timer(_ =>
            {
                if (Interlocked.Exchange(ref queued, 1) == 0)
                {
                    loop.Post(() =>
                    {
                        Volatile.Write(ref queued, 0);
                        SendSignals();
                    });
                }
            }, null, 16, 16);
        }

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    /// <summary>A phone-sized portrait screen.</summary>
    public sealed class HostDeviceInfo : DeviceInfo
    {
        public HostDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        /// <summary>
        /// Fixed values in this stub, whereas Forms on Android reads these sizes from the display's
        /// metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(411, 731);

        public override double ScalingFactor => 2.625;
    }

    public sealed class HostSystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Always an empty dictionary in this stub, so the Device.Styles keys that Forms on Android
        /// fills in find nothing here.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>Keeps Application.Properties in a JSON file in the host's data folder.</summary>
    public sealed class HostPropertiesStore : IDeserializer
    {
        public static string FilePath { get; set; }

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> result = new Dictionary<string, object>();
            if (FilePath != null && File.Exists(FilePath))
            {
                foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)))
                {
                    result[pair.Key] = ToValue(pair.Value);
                }
            }
            return Task.FromResult(result);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            if (FilePath != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonSerializer.Serialize(properties));
            }
            return Task.CompletedTask;
        }

        private static object ToValue(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Number: return e.TryGetInt64(out var l) ? (object)l : e.GetDouble();
                case JsonValueKind.Null: return null;
                default: return e.GetRawText();
            }
        }
    }

    /// <summary>The app's isolated storage: a folder on disk.</summary>
    public sealed class HostStorage : IIsolatedStorageFile
    {
        private readonly string root;

        public HostStorage(string root)
        {
            this.root = root;
            Directory.CreateDirectory(root);
        }

        private string Full(string path) => Path.Combine(root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTime(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
}
