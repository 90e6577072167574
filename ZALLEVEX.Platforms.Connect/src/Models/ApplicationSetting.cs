/*
 * Nine setting keys: login credentials, Jabber identity, password, token and resource, access and
 * refresh tokens, and token expiry.
 */
namespace ZALLEVEX.Platforms.Connect.Models
{
    public enum ApplicationSetting
    {
        ConnectUserName,
        ConnectPassword,
        JabberId,
        JabberPassword,
        JabberToken,
        JabberResource,
        AccessToken,
        RefreshToken,
        TokenExpiresAtUnixSeconds
    }
}
