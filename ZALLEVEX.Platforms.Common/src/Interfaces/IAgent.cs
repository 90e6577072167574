/*
 * Defines what a platform agent service offers the app. It covers an async session lifecycle
 * (check, log on, refresh the token, fetch agent details, log off, reset a password) and a
 * connection controlled by Connect, Disconnect and Reconnect. It also holds an availability status
 * that can be read, set and watched through an event.
 */
using System;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Agent;
using ZALLEVEX.Platforms.Common.Models.Auth;

namespace ZALLEVEX.Platforms.Common.Interfaces
{
    /// <summary>
    /// Contract for the agent service of a platform: logon and tokens, agent information, the
    /// chat connection and the agent's availability.
    /// </summary>
    public interface IAgent
    {
        /// <summary>
        /// Region and environment are passed on every check, so callers choose the back end per
        /// call.
        /// </summary>
        Task<IsLoggedOnResult> UserIsLoggedOn(RegionName region, Models.Environment environment, bool isFromAppStartUp);
        Task<LogonResult> Logon(string account, string userName, string password, RegionName region, Models.Environment environment);
        Task<LogonResult> RefreshAccessToken(bool forceRefreshEvenIfNotExpired);
        Task<AgentCommonModel> GetAgentInformation();
        Task Logoff();
        Task<bool> ResetPassword(string emailId, string languageCode);

        Task Connect(string resource);
        Task Disconnect();
        Task Reconnect();
        /// <summary>
        /// This is synchronous, unlike the other connection members.
        /// </summary>
        bool IsConnected();

        AvailabilityStatus CurrentStatus { get; }
        event EventHandler<AvailabilityStatusChangedEventArgs> CurrentAvailabilityStatusChanged;
        void SetAvailabilityStatus(AvailabilityStatus status);
    }
}
