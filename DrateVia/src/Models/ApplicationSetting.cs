/*
 * Setting keys; CurrentPlatform is the only member, with value zero.
 */
namespace DrateVia.Models
{
	public enum ApplicationSetting
	{
		CurrentPlatform,
	}
}
