namespace ZALLEVEX.Platforms.LiveEngage.APIs.Agent.Models
{
	/// <summary>
	/// The agent's login name and the name shown to visitors.
	/// </summary>
	public class AgentInformationResponseModel
	{
		public string loginName { get; set; }
		public string displayName { get; set; }
	}
}
