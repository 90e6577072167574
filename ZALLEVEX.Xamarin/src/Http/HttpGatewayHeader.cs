namespace ZALLEVEX.Xamarin.Http
{
    /// <summary>
    /// Headers the gateway formats itself: Authorization takes the bare access token and is sent
    /// as "Bearer {token}".
    /// </summary>
    public enum HttpGatewayHeader
    {
        Authorization
    }
}
