// Stands in for Xamarin.Essentials.AppInfo and VersionTracking: the installed version is the
// version of the program that hosts the app.
using System;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static Version HostVersion => Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0, 0, 0);

        /// <summary>Major.Minor.Build, e.g. "1.0.0".</summary>
        public static string VersionString => HostVersion.ToString(3);

        internal static string BuildString => Math.Max(HostVersion.Revision, 0).ToString();
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
        public static string CurrentBuild => AppInfo.BuildString;
    }
}
