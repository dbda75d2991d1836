/*
 * Declares account calls: mobile login returning login info, branch logicals per customer,
 * password requirements as key-value pairs, and logout.
 */
using DALVIRA.Mobile.Shared.Data;
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IAccountRepository
    {
        Task<LoginInfo> MobileLoginAsync(LoginModel login);
        Task<IEnumerable<LogicalWithDetail>> GetLogicalsWithDetailAsync(string custId);
        Task<IDictionary<string, string>> GetPasswordRequirementsAsync();
        Task<object> LogoutAsync();
    }
}
