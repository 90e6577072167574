// Stands in for the phone's UI thread (Android's main looper): one thread that runs queued work in
// order, with a SynchronizationContext so that awaits started on it come back to it.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Host
{
    public sealed class MainLoop
    {
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private Thread thread;
        private long lastDone = Stopwatch.GetTimestamp();
        private int running;
        private long startedAt;
        private int reported;
        private Timer watchdog;

        /// <summary>Runs on the main thread after each queued item (the host checks the screen there).</summary>
        public Action AfterEach { get; set; }

        public bool IsMainThread => Thread.CurrentThread == thread;

        public void Start()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "main" };
            thread.Start();
            // Android reports an app whose main thread stays busy ("not responding"); so does this.
            watchdog = new Timer(_ =>
            {
                var busyFor = (Stopwatch.GetTimestamp() - Interlocked.Read(ref startedAt)) / (double)Stopwatch.Frequency;
                if (Volatile.Read(ref running) == 1 && busyFor > 5 && Interlocked.Exchange(ref reported, 1) == 0)
                {
                    Console.WriteLine("[anr] the main thread has been busy for 5 s (blocked?)");
                }
            }, null, 1000, 1000);
        }

        public void Post(Action action) => queue.Add(action);

        public Task InvokeAsync(Action action)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try
                {
                    action();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        /// <summary>
        /// Waits until the queue has been empty and nothing has run for <paramref name="quiet"/>, or
        /// until <paramref name="max"/> has passed.
        /// </summary>
        public void WaitIdle(TimeSpan quiet, TimeSpan max)
        {
            var until = Stopwatch.GetTimestamp() + (long)(max.TotalSeconds * Stopwatch.Frequency);
            while (Stopwatch.GetTimestamp() < until)
            {
                var idleFor = (Stopwatch.GetTimestamp() - Interlocked.Read(ref lastDone)) / (double)Stopwatch.Frequency;
                if (queue.Count == 0 && Volatile.Read(ref running) == 0 && idleFor >= quiet.TotalSeconds)
                {
                    return;
                }
                Thread.Sleep(20);
            }
        }

        private void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new MainLoopContext(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                Interlocked.Exchange(ref startedAt, Stopwatch.GetTimestamp());
                Volatile.Write(ref reported, 0);
                Volatile.Write(ref running, 1);
                try
                {
                    action();
                    AfterEach?.Invoke();
                }
                catch (Exception e)
                {
                    // On a phone this would end the app; here it is printed and the loop goes on.
                    Console.WriteLine("[crash] unhandled exception on the main thread: " + e);
                }
                Interlocked.Exchange(ref lastDone, Stopwatch.GetTimestamp());
                Volatile.Write(ref running, 0);
            }
        }

        private sealed class MainLoopContext : SynchronizationContext
        {
            private readonly MainLoop loop;

            public MainLoopContext(MainLoop loop)
            {
                this.loop = loop;
            }

            public override void Post(SendOrPostCallback d, object state) => loop.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (loop.IsMainThread)
                {
                    d(state);
                }
                else
                {
                    loop.InvokeAsync(() => d(state)).GetAwaiter().GetResult();
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
