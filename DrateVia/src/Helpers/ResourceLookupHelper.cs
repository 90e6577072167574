using System;
using System.Resources;
using System.Reflection;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Helpers;
using Xamarin.Forms;

namespace DrateVia.Helpers
{
    public class ResourceLookupHelper
    {
        /// <summary>
        /// Same lookup and en-US fallback as TranslateExtension, for use from code.
        /// </summary>
        public string LookupString(string resourceName)
        {
             string ResourceId = "DrateVia.Resources.AppResources";
            Lazy<ResourceManager> ResourceManager = new Lazy<ResourceManager>(() => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

            var value = ResourceManager.Value.GetString(resourceName, Statics.CurrentCulture);
                if (string.IsNullOrEmpty(value) && Statics.CurrentCulture.TwoLetterISOLanguageName != "en")
                {
                    // This should never really happen, but I've had it do so on some remote systems
                    // so it defaults to English if it can't find anything for a given resource

                    return ResourceManager.Value.GetString(resourceName, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                }
                else
                {
                    return value;
                }

        }
    }
}
