/*
 * Implements the agent interface for LiveEngage. Only agent lookup and logoff do real work,
 * CurrentStatus always reports Online, and every other member throws
 * LiveEngageNotImplementedException. GetAgentInformation takes the account from CurrentSession, so
 * that account must be set first. Logoff clears the session and the secure settings store.
 */
using System;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Agent;
using ZALLEVEX.Platforms.Common.Models.Auth;
using ZALLEVEX.Platforms.LiveEngage.APIs.Agent;
using ZALLEVEX.Platforms.LiveEngage.Models;
using ZALLEVEX.Xamarin.Helpers;

namespace ZALLEVEX.Platforms.LiveEngage.Implementations
{
	public class Agent : IAgent
	{
		public AvailabilityStatus CurrentStatus => AvailabilityStatus.Online;

		public event EventHandler<AvailabilityStatusChangedEventArgs> CurrentAvailabilityStatusChanged;

		public Task<IsLoggedOnResult> UserIsLoggedOn(RegionName region, Common.Models.Environment environment, bool isFromAppStartUp)
		{
			throw new LiveEngageNotImplementedException($"Agent.{nameof(Reconnect)}");
		}

		public Task<LogonResult> Logon(string accountId, string userName, string password, RegionName region, Common.Models.Environment environment)
		{
			throw new LiveEngageNotImplementedException($"Agent.{nameof(Reconnect)}");
		}

		public async Task<AgentCommonModel> GetAgentInformation()
		{
			// This is a plain string, not an interpolated one, so the doubled braces reach the API
			// class exactly as written.
			var agentInformationApi = new API(CurrentSession.AccountId, "https://{{agentVepDomain}}/api/account/{{accountId}}");
			var response = await agentInformationApi.GetAgentInformation();
			// Both branches build a new model, so the caller gets an empty model instead of null
			// when there is no response.
			if (response == null) return new AgentCommonModel();
			else return new AgentCommonModel { AgentId = response.loginName, AgentName = response.displayName , AgentImageUri = string.Empty};
		}

		public Task Logoff()
		{
			CurrentSession.Reset();
			var storage = new SecureSettingHelper();
			storage.RemoveAllSettings();

			// The session and settings are cleared synchronously before this returns, and the
			// returned task only runs an empty action.
			return Task.Run(() => { });
		}

		public async Task Connect(string resource)
		{
			// Because the method is async, the caller gets a task that faults after about 100 ms,
			// and the exception is seen when that task is awaited.
			await Task.Delay(100);
			throw new LiveEngageNotImplementedException($"Agent.{nameof(Connect)}");
		}

		public void SetAvailabilityStatus(AvailabilityStatus status)
		{
			// Handlers are called with null event args before the throw, so they must accept a
			// null argument.
			CurrentAvailabilityStatusChanged?.Invoke(this, null);
			throw new LiveEngageNotImplementedException($"Agent.{nameof(SetAvailabilityStatus)}");
		}

		public async Task Disconnect()
		{
			await Task.Delay(100);
			throw new LiveEngageNotImplementedException($"Agent.{nameof(Disconnect)}");
		}

		public Task<LogonResult> RefreshAccessToken(bool forceRefreshEvenIfNotExpired)
		{
			throw new LiveEngageNotImplementedException($"Agent.{nameof(RefreshAccessToken)}");
		}

		public Task<bool> ResetPassword(string emailId, string languageCode)
		{
			throw new LiveEngageNotImplementedException($"Agent.{nameof(ResetPassword)}");
		}

		public bool IsConnected()
		{
			throw new LiveEngageNotImplementedException($"Agent.{nameof(IsConnected)}");
		}

		public Task Reconnect()
		{
			throw new LiveEngageNotImplementedException($"Agent.{nameof(Reconnect)}");
		}
	}
}
