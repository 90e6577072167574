using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZALLEVEX.Platforms.Connect
{
    /// <summary>
    /// The app's strings that this library shows (DrateVia.Resources.AppResources). The library
    /// cannot reference the app, so each string is read by name from the app's resource class at
    /// run time, in the culture the app set. Without the app loaded a string reads as its name.
    /// </summary>
    internal static class AppResources
    {
        internal static string conversations_notification_conversationendedwith => GetString();
        internal static string bannernotifications_inboundconversations_body => GetString();
        internal static string bannernotifications_inboundconversations_title => GetString();

        private static string GetString([CallerMemberName] string name = null)
        {
            var appResources = Type.GetType("DrateVia.Resources.AppResources, DrateVia");
            return appResources?.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as string ?? name;
        }
    }
}
