/*
 * Fans each tracking call out to App Center, the Google Analytics tracker and FileLogger, so app
 * code makes one call per event. Most methods give each sink its own Try, so a failing sink is
 * reported to App Center Crashes and the other sinks still run. Google Analytics hits are only
 * queued by these calls and are posted once Initialize has started that tracker's timer. The
 * Report methods set App Center user data directly and copy the value to the file log.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using ElnoNix.NETStandard;

namespace DrateVia.Analytics
{
	public static class AnalyticsTracker
	{
		/// <summary>
		/// Only the Google Analytics tracker is started here; FileLogger writes nothing until its
		/// own Initialize has set the log path.
		/// </summary>
		public static void Initialize()
		{
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.Initialize();
			});
		}

		public static void ShutDown()
		{
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.ShutDown();
			});
		}

		public static void TrackScreenView(string pageName)
		{
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent(pageName);
			});
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackScreenView(pageName);
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.TrackScreenView(pageName);
			});
		}

		/// <summary>
		/// App Center gets one joined name, so category "Setting Changed" with name "Sound
		/// notification changed" is recorded as "Setting Changed/Sound notification changed";
		/// Google Analytics keeps them as separate category and action with no label or value.
		/// </summary>
		public static void TrackEvent(string category, string name)
		{
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"{category}/{name}");
			});
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackEvent(category, name, null, null);
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.TrackEvent(category, name);
			});
		}

		/// <summary>
		/// The detail becomes the App Center property "detail", the Google Analytics event label
		/// and the file log's Detail field.
		/// </summary>
		public static void TrackEvent(string category, string name, string detail)
		{
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"{category}/{name}", new Dictionary<string, string>()
				{
					{ "detail", detail }
				});
			});
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackEvent(category, name, detail, null);
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.TrackEvent(category, name, detail);
			});
		}

		/// <summary>
		/// value.ToString() uses the current culture, so 2.5 can reach App Center as "2,5"; the
		/// Google Analytics hit rounds the value to a whole number instead.
		/// </summary>
		public static void TrackEvent(string category, string name, double value)
		{
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"{category}/{name}", new Dictionary<string, string>()
				{
					{ "value", value.ToString() }
				});
			});
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackEvent(category, name, null, value);
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.TrackEvent(category, name, value);
			});
		}

		public static void TrackEvent(string category, string name, string detail, double value)
		{
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"{category}/{name}", new Dictionary<string, string>()
				{
					{ "detail", detail },
					{ "value", value.ToString() }
				});
			});
			Try(() =>
			{
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackEvent(category, name, detail, value);
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.TrackEvent(category, name, detail, value);
			});
		}

		/// <summary>
		/// All three sinks share one Try here, so an exception from an earlier call skips the later
		/// ones; Google Analytics receives only the message text.
		/// </summary>
		public static void TrackException(Exception ex)
		{
			Try(() =>
			{
				// app center
				Crashes.TrackError(ex);
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackException(ex.Message);
				// local file logging 
				FileLogger.TrackException(ex);
			});
		}

		/// <summary>
		/// Reports to App Center and sends an immediate fatal Google Analytics hit; nothing is
		/// written to the file log.
		/// </summary>
		public static void TrackCrash(Exception ex)
		{
			Try(() =>
			{
				// app center
				Crashes.TrackError(ex);
				// google analytics
				GoogleAnalytics.GoogleAnalyticsTracker.TrackCrash(ex.Message);
			});
		}

		public static void DebugEvent(string eventName, Dictionary<string, string> properties = null)
		{
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName, properties);
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.DebugEvent(eventName, properties);
			});
		}

		public static void DebugTiming(string eventName, DateTime startTimeUtc)
		{
			var t1 = DateTime.UtcNow;
			var td = t1 - startTimeUtc;
			// Gives whole seconds as text, e.g. a start 92.6 s ago gives "93"; Math.Round rounds
			// halves to even, so 2.5 s gives "2".
			var totalSeconds = Math.Round(td.TotalSeconds, 0).ToString();
			Try(() =>
			{
				// app center
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"Timing - {eventName}", new Dictionary<string, string>()
				{
					{ "seconds", totalSeconds }
				});
			});
			Try(() =>
			{
				// local file logging 
				FileLogger.DebugTiming(eventName, totalSeconds);
			});
		}

		public static void ReportUserId(string userId)
		{
			// These three calls run outside Try, so an exception from them reaches the caller; the
			// same id also becomes the Airship named user and turns on its user notifications.
			AppCenter.SetUserId(userId);
			Airship.Instance.UserNotificationsEnabled = true;
			Airship.Instance.NamedUser = userId;
			Try(() =>
			{
				// local file logging 
				FileLogger.ReportUserId(userId);
			});
		}

		public static void ReportEnvironment(string environmentName)
		{
			var properties = new CustomProperties();
			properties.Set("Environment", environmentName);
			// app center
			AppCenter.SetCustomProperties(properties);
			Try(() =>
			{
				// local file logging 
				FileLogger.ReportEnvironment(environmentName);
			});
		}

		public static void ReportPlatform(string platformName)
		{
			var properties = new CustomProperties();
			properties.Set("Platform", platformName);
			// app center
			AppCenter.SetCustomProperties(properties);
			Try(() =>
			{
				// local file logging 
				FileLogger.ReportPlatform(platformName);
			});
		}

		/// <summary>
		/// Catches any exception from a sink and records it in App Center Crashes with location
		/// "AnalyticsTracker.Try", so the sink's failure does not reach the caller.
		/// </summary>
		static void Try(Action action)
		{
			try
			{
				action();
			}
			catch (Exception ex)
			{
				// app center
				Crashes.TrackError(ex, new Dictionary<string, string>()
				{
					{ "location", "AnalyticsTracker.Try" }
				});
			}
		}
	}
}
