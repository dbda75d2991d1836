/*
 * Declares settable login state: a name, a token with its expiry time, and a password-requirement
 * flag.
 */
using System;

namespace DALVIRA.Mobile.Shared.Data
{
    public interface ILoginInfo
    {
        string Name { get; set; }
        string Token { get; set; }
        DateTime Expires { get; set; }
        bool PasswordMeetsRequirements { get; set; }
    }
}
