/*
 * Account-session contract: two login methods with identical parameters, logout, reading and
 * deleting stored credentials, registration emails, and a ReplaySubject for logged-in state.
 */
using System.Reactive.Subjects;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public interface IMyAccountStore
    {
        Task<bool> LoginAsync(LoginModel loginModel, bool passwordIsVerificationCode = false);
        Task<bool> LoginThrowExceptionOnFailure(LoginModel loginModel, bool passwordIsVerificationCode = false);
        void Logout();
        Task<LoginModel> GetCredentialsAsync();
        void DeleteCredentials();
        IEnumerable<string> RegistrationEmails { get; set; }
        ReplaySubject<bool> LoggedInSubject { get; }
    }
}
