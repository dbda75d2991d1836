/*
 * Declares account login, logout, logical-detail lookup by customer and password-requirement
 * retrieval, and extends IDisposable so callers can release an implementer.
 */
using System;
using System.Threading.Tasks;
using NorriMex.AppWebApi;

using System.Collections.Generic;

namespace DALVIRA.Mobile.Shared.ApiCalls {
    public interface IAccountRepository : IDisposable {
        Task<Data.LoginInfo> MobileLoginAsync (LoginModel login);

        Task<IEnumerable<LogicalWithDetail>> GetLogicalsWithDetailAsync (string custId);

        Task<IDictionary<string, string>> GetPasswordRequirementsAsync ();
        Task<object> LogoutAsync ();
    }
}
