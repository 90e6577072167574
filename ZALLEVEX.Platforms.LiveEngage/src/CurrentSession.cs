/*
 * Holds the login and environment state for the whole process in static properties that App and
 * the API classes read and write. Reset clears only the credentials and session tokens and leaves
 * environment, region and container as they were.
 */
using ZALLEVEX.Platforms.Common.Models;
using SimpleInjector;

namespace ZALLEVEX.Platforms.LiveEngage
{
	public static class CurrentSession
	{
		public static string AccountId { get; set; }
		public static string UserName { get; set; }
		public static string Password { get; set; }
		public static string BearerToken { get; set; }
		public static string AgentSession { get; set; }
		public static Common.Models.Environment CurrentEnvironment { get; set; }
		public static RegionName CurrentRegion { get; internal set; }
		public static Container InjectorContainer { get; set; }

		/// <summary>
		/// UserName and Password become empty strings, while AccountId and both tokens become null,
		/// so checks after a reset must allow for both.
		/// </summary>
		public static void Reset()
		{
			AccountId = null;
			UserName = string.Empty;
			Password = string.Empty;
			BearerToken = null;
			AgentSession = null;
		}

		public static string SupportMessagingAccountId
		{
			get
			{
				// Production gets one fixed account id and every other environment gets the other.
				if (CurrentEnvironment == Common.Models.Environment.Production)
				{
					return "23057115";
				}

				return "5288836";
			}
		}
	}
}
