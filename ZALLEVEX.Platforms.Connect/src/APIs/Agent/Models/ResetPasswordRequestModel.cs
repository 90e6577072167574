/*
 * Request body for a password reset: the account email and a language code.
 */
namespace ZALLEVEX.Platforms.Connect.APIs.Agent.Models
{
    public class ResetPasswordRequestModel
    {
        public string Email { get; set; }

        public string LanguageCode { get; set; }
    }
}
