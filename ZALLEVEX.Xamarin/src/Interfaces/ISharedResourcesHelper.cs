using System.Drawing;

namespace ZALLEVEX.Xamarin.Interfaces
{
    /// <summary>
    /// Resources the app registers once (localised strings, theme colours) so that libraries
    /// without access to the app's resources can read them.
    /// </summary>
    public interface ISharedResourcesHelper
    {
        void AddString(ShareResourceItem item, string value);
        string GetString(ShareResourceItem item);
        void AddColor(string name, Color color);
    }
}
