namespace ZALLEVEX.Xamarin.Http.Models
{
    /// <summary>
    /// Result type for calls whose body is not read; only success and headers matter.
    /// </summary>
    public class EmptyGatewayResultResponse
    {
    }

    /// <summary>
    /// No body on success; on failure the LiveEngage error body, e.g.
    /// {"error":{"reason":"no-available-agents"}}.
    /// </summary>
    public class EmptyGatewayResultOrLiveEngageErrorResponse : EmptyGatewayResultResponse
    {
        public LiveEngageError Error { get; set; }

        public class LiveEngageError
        {
            public string Reason { get; set; }
        }
    }
}
