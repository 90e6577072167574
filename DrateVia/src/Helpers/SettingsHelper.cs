/*
 * Stores app settings in Xamarin.Essentials Preferences, reading and writing on every property
 * access with no caching. Enums are stored as their names and parsed back with a fallback default.
 * Object settings are stored as JSON, and each read deserializes a new copy, so a change to a
 * returned object persists only if it is assigned back.
 */
using System;
using DrateVia.Models;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Agent;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace DrateVia.Helpers
{
    // Persisted values
    public class SettingsHelper
    {
        public ZALLEVEX.Platforms.Common.Models.Platform CurrentPlatform
        {
            // An unparsable or absent stored value gives Platform.NotSet.
            get => ConvertToEnum(Preferences.Get(nameof(CurrentPlatform), ZALLEVEX.Platforms.Common.Models.Platform.NotSet.ToString()), ZALLEVEX.Platforms.Common.Models.Platform.NotSet);
            set => Preferences.Set(nameof(CurrentPlatform), value.ToString());
        }

        public ZALLEVEX.Platforms.Common.Models.Environment CurrentEnvironment
        {
            get => ConvertToEnum(Preferences.Get(nameof(CurrentEnvironment), ZALLEVEX.Platforms.Common.Models.Environment.Production.ToString()), ZALLEVEX.Platforms.Common.Models.Environment.Production);
            set => Preferences.Set(nameof(CurrentEnvironment), value.ToString());
        }

        public RegionName CurrentRegion
        {
            get => ConvertToEnum(Preferences.Get(nameof(CurrentRegion), RegionName.NorthAmerica.ToString()), RegionName.NorthAmerica);
            set => Preferences.Set(nameof(CurrentRegion), value.ToString());
        }

        public string CurrentLocaleName
        {
            // The key is "CurrentLocale", not the property name, and it defaults to "en-US".
            get => Preferences.Get("CurrentLocale", "en-US");
            set => Preferences.Set("CurrentLocale", value);
        }
        public AllAgentsSettingsModel AllAgentsSettings
        {
            // When deserialization yields null, a new empty model is returned instead, so callers
            // never get null here.
            get => JsonConvert.DeserializeObject<AllAgentsSettingsModel>(Preferences.Get(nameof(AllAgentsSettings), string.Empty)) ?? new AllAgentsSettingsModel();
            set => Preferences.Set(nameof(AllAgentsSettings), JsonConvert.SerializeObject(value));
        }

        public AgentCommonModel CurrentAgent
        {
            get
            {
                // When nothing is stored this returns a new empty AgentCommonModel, never null, so
                // null cannot be used to spot a missing agent.
                return JsonConvert.DeserializeObject<AgentCommonModel>(Preferences.Get(nameof(CurrentAgent), string.Empty)) ?? new AgentCommonModel();
            }
            set => Preferences.Set(nameof(CurrentAgent), JsonConvert.SerializeObject(value));
        }

        public string AgentManager
        {
            get => Preferences.Get(nameof(AgentManager), string.Empty);
            set => Preferences.Set(nameof(AgentManager), value);
        }

        // This appends the platform to the resource name
        public string CurrentJabberResource => $"{(DeviceInfo.Platform == DevicePlatform.Android ? "CaoMac_Android_" : "CaoMac_Ios_")}{AppInfo.VersionString.Substring(0, 4)}";

        public bool LoggingEnabled
        {
            // The default false.ToString() is "False", which ConvertStringToBool reads as false.
            get => ConvertStringToBool(Preferences.Get(nameof(LoggingEnabled), false.ToString()));
            set => Preferences.Set(nameof(LoggingEnabled), ConvertBoolToString(value));
        }

        /// <summary>
        /// Enum.TryParse ignores case and also accepts numeric strings; anything it rejects returns
        /// defaultValue.
        /// </summary>
        private T ConvertToEnum<T>(string stringValue, T defaultValue) where T : struct, IComparable
        {
            // Parsing ignores case, so "us" and "US" both give RegionName.NorthAmerica.
            if (Enum.TryParse(stringValue, true, out T result))
            {
                return result;
            }
            return defaultValue;
        }

        private bool ConvertStringToBool(string value)
        {
            // Only the exact lowercase "true" written by ConvertBoolToString reads as true; "True"
            // or any other text reads as false.
            if (value == "true")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string ConvertBoolToString(bool value)
        {
            if (value)
            {
                return "true";
            }
            else
            {
                return "false";
            }
        }

    }
}
