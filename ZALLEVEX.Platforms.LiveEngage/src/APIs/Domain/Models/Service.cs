namespace ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models
{
	/// <summary>
	/// Services whose domain the lookup resolves for an account; the member name is the
	/// {serviceName} of the lookup address.
	/// </summary>
	public enum Service
	{
		conversationVep,
		agentVep
	}
}
