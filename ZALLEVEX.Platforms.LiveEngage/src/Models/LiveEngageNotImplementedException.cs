/*
 * Signals that a member of a platform interface has no LiveEngage implementation yet, and the
 * message embeds the member name it is given.
 */
using System;

namespace ZALLEVEX.Platforms.LiveEngage.Models
{
	[Serializable]
	public class LiveEngageNotImplementedException : Exception
	{
		public LiveEngageNotImplementedException() { }
		public LiveEngageNotImplementedException(string functionName) : base($"LiveEngage has not yet been implemented for: {functionName}") { }
	}
}
