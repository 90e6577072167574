using System;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat
{
	/// <summary>
	/// Raised when the agent starts or stops typing; read the new value from API.AgentIsTyping.
	/// </summary>
	public delegate void AgentTypingStatusChangeEvent(object sender, EventArgs e);
}
