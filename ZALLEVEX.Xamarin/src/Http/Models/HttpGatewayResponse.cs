using System;
using System.Collections.Generic;

namespace ZALLEVEX.Xamarin.Http.Models
{
    /// <summary>
    /// Outcome of one gateway request. Result is the body parsed as T, also for an error status
    /// when the body parses (so an error body can be read); ResponseHeaders holds response and
    /// content headers by name, case-insensitively (e.g. "Location").
    /// </summary>
    public class HttpGatewayResponse<T>
    {
        public bool IsSuccess { get; set; }
        public T Result { get; set; }
        public string ErrorMessage { get; set; }
        public Dictionary<string, string> ResponseHeaders { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }
}
