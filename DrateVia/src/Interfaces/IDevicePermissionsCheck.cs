/*
 * Contract with one query telling whether notifications are enabled.
 */
namespace DrateVia.Interfaces
{
	public interface IDevicePermissionsCheck
	{
		bool NotificationsEnabled();
	}
}
