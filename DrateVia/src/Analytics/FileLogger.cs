/*
 * Writes timestamped analytics lines to a text file in the app data folder when the LoggingEnabled
 * setting is on. Every tracking method checks that setting, then builds an identifier and message
 * and hands them to AppendToFile. Under one lock, that method trims an oversized file and appends
 * a line. Initialize must run first to set the path; before that, appends write nothing.
 * LoadFromFile and Clear take the same lock, so their reads and resets do not interleave with a
 * write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DrateVia.Analytics
{
	public static class FileLogger
	{
		static string logFileName = null;
		/// <summary>
		/// Size limit in KB, compared with the rounded size from GetFileSizeKb before each append.
		/// </summary>
		static int maxLogSizeInKB = 1_000;
		static object logFileLock = new object();

		public static void Initialize()
		{
			logFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "log.txt");
		}

		static bool IsLoggingEnabled()
		{
			// A new SettingsHelper is read on each call, so a change to the setting applies from
			// the next entry.
			return new DrateVia.Helpers.SettingsHelper().LoggingEnabled;
		}

		public static void TrackScreenView(string pageName)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile("ScreenView", pageName);
		}

		public static void TrackEvent(string category, string name)
		{
			if (!IsLoggingEnabled())
				return;
			var properties = new Dictionary<string, string>
			{
				{ "Category", category },
				{ "Name", name }
			};
			AppendToFile("Event", properties);
		}

		public static void TrackEvent(string category, string name, string detail)
		{
			if (!IsLoggingEnabled())
				return;
			var properties = new Dictionary<string, string>
			{
				{ "Category", category },
				{ "Name", name },
				{ "Detail", detail }
			};
			AppendToFile("Event", properties);
		}

		public static void TrackEvent(string category, string name, double value)
		{
			if (!IsLoggingEnabled())
				return;
			// Forwards with an empty detail, so the entry carries "Detail=" followed by the value.
			TrackEvent(category, name, string.Empty, value);
		}

		public static void TrackEvent(string category, string name, string detail, double value)
		{
			if (!IsLoggingEnabled())
				return;
			var properties = new Dictionary<string, string>
			{
				{ "Category", category },
				{ "Name", name },
				{ "Detail", detail },
				{ "Value", value.ToString() }
			};
			AppendToFile("Event", properties);
		}

		public static void TrackException(Exception ex)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile("Exeception", ex.Message);
		}

		public static void TrackCrash(Exception ex)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile("Crash", ex.Message);
		}

		public static void DebugEvent(string eventName, Dictionary<string, string> properties = null)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile(eventName, properties);
		}

		public static void DebugTiming(string eventName, string totalSeconds)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile(eventName, $"{totalSeconds} sec");
		}

		public static void ReportUserId(string userId)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile("User", userId);
		}

		public static void ReportEnvironment(string environmentName)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile("Environment", environmentName);
		}

		public static void ReportPlatform(string platformName)
		{
			if (!IsLoggingEnabled())
				return;
			AppendToFile("Platform", platformName);
		}

		static void AppendToFile(string message)
		{
			lock (logFileLock)
			{
				if (logFileName != null)
				{
					TruncateFileIfOverSize();
					// Each line is local time with milliseconds, a colon, then
					// "identifier=message" and CRLF; FFF drops trailing zeros from the fraction.
					File.AppendAllText(logFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF") + ":" + message + "\r\n");
				}
			}
		}

		static void AppendToFile(string identifier, string message)
		{
			AppendToFile($"{identifier}={message}");
		}

		static void AppendToFile(string identifier, Dictionary<string, string> dict)
		{
			// Pairs are joined as key=value with semicolons, e.g. "Category=Setting
			// Changed;Name=Online reminder set"; a null dictionary leaves just "identifier=".
			var s = dict == null ? string.Empty : string.Join(";", dict.Select(x => x.Key + "=" + x.Value));
			AppendToFile($"{identifier}={s}");
		}

		static long GetFileSizeKb()
		{
			if (logFileName != null && File.Exists(logFileName))
			{
				FileInfo fileInfo = new FileInfo(logFileName);
				// Rounds to whole KB, e.g. 1,536 bytes is 1.5, which rounds to even and gives 2;
				// -1 means there is no file, which never passes the limit.
				return Convert.ToInt64(Math.Round((double)fileInfo.Length / 1024));
			}

			return -1;
		}

		public static string LoadFromFile()
		{
			lock (logFileLock)
			{
				try
				{
					if (File.Exists(logFileName))
					{
						return File.ReadAllText(logFileName);
					}
					return string.Empty;
				}
				catch
				{
					return string.Empty;
				}
			}
		}

		public static void Clear()
		{
			lock (logFileLock)
			{
				File.WriteAllLines(logFileName, new List<string>());
			}
		}

		private static void TruncateFileIfOverSize()
		{
			if (GetFileSizeKb() > maxLogSizeInKB)
			{
				var lines = File.ReadAllLines(logFileName).ToList();
				// Drops the oldest quarter of lines using integer division, e.g. 4,003 lines loses
				// 1,000; with fewer than four lines, none are removed.
				var numberOfLinesToRemove = lines.Count / 4;
				lines.RemoveRange(0, numberOfLinesToRemove);
				File.WriteAllLines(logFileName, lines);
			}
		}
	}
}
