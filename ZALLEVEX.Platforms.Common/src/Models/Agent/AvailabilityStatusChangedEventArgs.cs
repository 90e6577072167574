using System;
using ZALLEVEX.Platforms.Common.Enums;

namespace ZALLEVEX.Platforms.Common.Models.Agent
{
    /// <summary>
    /// Raised when the agent's availability changes, with the status before and after.
    /// </summary>
    public class AvailabilityStatusChangedEventArgs : EventArgs
    {
        public AvailabilityStatus OldStatus { get; set; }
        public AvailabilityStatus NewStatus { get; set; }
    }
}
