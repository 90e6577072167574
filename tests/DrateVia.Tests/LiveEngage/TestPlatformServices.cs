using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DrateVia.Tests.LiveEngage
{
    /// <summary>
    /// Test-only Forms platform services: the tests' one thread (xunit.runner.json) is the main
    /// thread, as the phone's UI thread is, so main-thread calls and timer ticks from other threads
    /// are posted to it (on it they run at once); Android as the runtime platform, the host's
    /// folder store (image addresses cache there) and its animation ticker. Nothing else is needed
    /// by the support chat.
    /// </summary>
    public sealed class TestPlatformServices : IPlatformServices
    {
        private readonly SynchronizationContext main = SynchronizationContext.Current;
        private readonly Thread mainThread = Thread.CurrentThread;

        public bool IsInvokeRequired => main != null && Thread.CurrentThread != mainThread;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action)
        {
            if (!IsInvokeRequired) action();
            else main.Post(_ => action(), null);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => BeginInvokeOnMainThread(() =>
            {
                if (callback()) timer.Change(interval, Timeout.InfiniteTimeSpan);
                else timer.Dispose();
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        // Animations run on a loop of their own, as the host runs them on its main loop.
        private static readonly Lazy<Host.MainLoop> animationLoop = new Lazy<Host.MainLoop>(() =>
        {
            var loop = new Host.MainLoop();
            loop.Start();
            return loop;
        });

        public Ticker CreateTicker() => new Host.HostTicker(animationLoop.Value);
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => new Host.HostStorage(Path.Combine(Path.GetTempPath(), "dratevia-tests-isolated"));
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }

    /// <summary>No system styles: the app's pages start without a platform's resources.</summary>
    public sealed class NoSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
