using System.Threading.Tasks;
using Xunit;
using ZALLEVEX.Xamarin.Helpers;

namespace DrateVia.Tests.Xamarin
{
    [Collection("Essentials")]
    public class SecureSettingHelperTests
    {
        [Fact]
        public async Task StoredSettingsReadBackUntilRemoved()
        {
            var settings = new SecureSettingHelper();
            await settings.StoreSettingSecureAsync("AccessToken", "a.b.c");
            await settings.StoreSettingSecureAsync("JabberToken", "j");

            Assert.Equal("a.b.c", await new SecureSettingHelper().GetSettingSecureAsync("AccessToken"));

            await settings.StoreSettingSecureAsync("JabberToken", null);
            Assert.Null(await settings.GetSettingSecureAsync("JabberToken"));

            settings.RemoveAllSettings();
            Assert.Null(await settings.GetSettingSecureAsync("AccessToken"));
        }
    }
}
