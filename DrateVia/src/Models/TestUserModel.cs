/*
 * Plain data for a test account: description, account number, email and password.
 */
#pragma warning disable IDE1006

namespace DrateVia.Models
{
    public class TestUserModel
    {
        public string Description { get; set; }
        public string AccountNumber { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
