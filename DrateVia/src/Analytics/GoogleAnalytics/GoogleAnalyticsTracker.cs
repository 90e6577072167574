using DrateVia.Analytics.GoogleAnalytics.Interfaces;
using DrateVia.Analytics.GoogleAnalytics.Payloads;
using ZALLEVEX.Xamarin.Http;
using ZALLEVEX.Xamarin.Http.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DrateVia.Analytics.GoogleAnalytics
{
	/// <summary>
	/// Queues payloads in memory and sends them to the GA batch endpoint every 5 seconds, up to 20
	/// per request. Anything still queued when the app stops is lost.
	/// </summary>
	public static class GoogleAnalyticsTracker
	{
		static List<IPayload> payloadQueue = new List<IPayload>();
		static readonly object queueLock = new object();
		static HttpGateway httpGateway;
		static bool isShuttingDown;
		static bool queueIsProcessing;


		public static void Initialize()
		{
			isShuttingDown = false;

			httpGateway = new HttpGateway();

			// The timer callback returns at once; sending happens on the thread pool. Returning
			// false after ShutDown stops the timer.
			Device.StartTimer(TimeSpan.FromSeconds(5), () =>
			{
				Task.Run(async () =>
				{
					await ProcessQueue();
				});

				// return true to repeat counting, false to stop timer
				return !isShuttingDown;
			});
		}

		public static void ShutDown()
		{
			isShuttingDown = true;
			Task.Run(async () =>
			{
				// wait a bit incase the queue is still processing
				if (queueIsProcessing)
				{
					// This waits once for 2 seconds and does not check again whether processing
					// has finished.
					await Task.Delay(2000);
				}
				// all done with http connection
				if (httpGateway != null)
				{
					httpGateway.Dispose();
				}
			});
		}

		public static void TrackScreenView(string name)
		{
			var payload = new ScreenViewPayload()
			{
				Name = name
			};
			lock (queueLock)
			{
				payloadQueue.Add(payload);
			}
		}

		public static void TrackEvent(string category, string action, string label = null, double? value = null)
		{
			var payload = new EventPayload()
			{
				Category = category,
				Action = action,
				Label = label,
				Value = value
			};
			lock (queueLock)
			{
				payloadQueue.Add(payload);
			}
		}

		public static void TrackException(string description)
		{
			var payload = new ExceptionPayload()
			{
				Description = description,
				IsFatal = false
			};
			lock (queueLock)
			{
				payloadQueue.Add(payload);
			}
		}

		public static void TrackCrash(string description)
		{
			var payload = new CrashPayload()
			{
				Description = description,
				IsFatal = true
			};
			// crashing now, so will not have a chance
			// to collect a batch of items, so need to send
			// immediatley
			var rawPayload = payload.AsRawQueryString();
			Task.Run(async () =>
			{
				await httpGateway.Post<EmptyGatewayResultResponse>(Endpoints.GoogleAnalyticsBaseUrl + "/collect", rawPayload);
			});
		}

		static async Task ProcessQueue()
		{
			// This flag keeps overlapping timer ticks from sending the same items twice.
			if (isShuttingDown || queueIsProcessing) return;

			queueIsProcessing = true;

			try
			{
				// Items are removed only after being serialised, so a failed Post loses that batch
				// rather than sending it again.
				List<IPayload> payloadsToProcess;
				lock (queueLock)
				{
					payloadsToProcess = payloadQueue.Take(20).ToList();
				}
				if (payloadsToProcess.Any())
				{
					var payloadRawStrings = new List<string>();
					foreach (var payload in payloadsToProcess)
					{
						payloadRawStrings.Add(payload.AsRawQueryString());
					}

					// once added to the raw strings list
					// the can be removed from the queue
					lock (queueLock)
					{
						payloadQueue.RemoveAll(x => payloadsToProcess.Contains(x));
					}

					// easer to build then sressing like this! ;p
					var rawPayload = string.Join("\n", payloadRawStrings);
					await httpGateway.Post<EmptyGatewayResultResponse>(Endpoints.GoogleAnalyticsBaseUrl + "/batch", rawPayload);
				}
			}
			finally
			{
				queueIsProcessing = false;
			}
		}
	}
}
