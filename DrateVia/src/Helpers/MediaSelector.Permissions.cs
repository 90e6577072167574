using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace DrateVia.Helpers
{
    public partial class MediaSelector
    {
        /// <summary>
        /// True when the camera and photo permissions are granted, asking the user for the ones
        /// that are not.
        /// </summary>
        public async Task<bool> DoesUserHavePhotoPermissions()
        {
            var needed = new[] { Permission.Camera, Permission.Photos };
            var missing = needed.Where(p => CrossPermissions.Current.CheckPermissionStatusAsync(p).Result != PermissionStatus.Granted).ToArray();
            if (missing.Length == 0)
            {
                return true;
            }
            var results = await CrossPermissions.Current.RequestPermissionsAsync(missing);
            return results.Values.All(status => status == PermissionStatus.Granted);
        }
    }
}
