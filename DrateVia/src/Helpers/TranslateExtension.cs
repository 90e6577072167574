using System;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Helpers
{
    /// <summary>
    /// XAML markup extension that resolves Text as a resource key in Statics.CurrentCulture,
    /// falling back to en-US when a non-English lookup comes back empty.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        static readonly Lazy<ResourceManager> ResourceManager = new Lazy<ResourceManager>(
            () => new ResourceManager("DrateVia.Resources.AppResources", typeof(TranslateExtension).GetTypeInfo().Assembly));
        private const string ResourceId = "DrateVia.Resources.AppResources";

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key yields null rather than throwing inside ResourceManager.GetString.
            if (Text == null)
            {
                return null;
            }

            var value = ResourceManager.Value.GetString(this.Text, Statics.CurrentCulture);
            if (string.IsNullOrEmpty(value) && Statics.CurrentCulture.TwoLetterISOLanguageName != "en")
            {
                // This should never really happen, but I've had it do so on some remote systems
                // so it defaults to English if it can't find anything for a given resource

                return ResourceManager.Value.GetString(this.Text, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
            }
            else
            {
                return value;
            }
        }
    }
}
