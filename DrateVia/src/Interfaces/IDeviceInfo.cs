/*
 * Contract that exposes a device id and a user agent string.
 */
namespace DrateVia.Interfaces
{
	public interface IDeviceInfo
	{
		string Id { get; }

		string UserAgent { get; }
	}
}
