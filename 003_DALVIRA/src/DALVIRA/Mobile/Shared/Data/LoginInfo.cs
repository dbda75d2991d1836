/*
 * A plain settable container, implementing ILoginInfo, for a name, a token, an expiry time and a
 * password-requirements flag.
 */
using System;
namespace DALVIRA.Mobile.Shared.Data
{
    public class LoginInfo : ILoginInfo
    {
        public string Name { get; set; }

        public string Token { get; set; }

        public DateTime Expires { get; set; }

        public bool PasswordMeetsRequirements { get; set; }
    }
}
