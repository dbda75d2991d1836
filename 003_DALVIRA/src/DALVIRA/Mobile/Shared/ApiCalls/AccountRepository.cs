/*
 * Adapts account calls from AccountClient for the app, building a fresh AccountClient around the
 * one HttpClient passed in for each call. The login method turns the untyped JSON reply into a
 * LoginInfo. The other methods return the client's tasks unchanged, so their errors reach the
 * caller when it awaits them.
 */
using Newtonsoft.Json.Linq;
using DALVIRA.Mobile.Shared.Data;
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class AccountRepository : BaseRepository, IAccountRepository
    {
        #region attributes
        /// <summary>
        /// Kept for the repository's lifetime and shared by every AccountClient it creates.
        /// </summary>
        private HttpClient _client;
        #endregion

        #region constructors
        public AccountRepository(HttpClient client)
        {
            _client = client;
        }
        #endregion

        #region methods
        /// <summary>
        /// Fields are read by JSON key. A missing key makes GetValue return null, and the following
        /// ToString throws. The .expires value is parsed with the invariant culture's date rules.
        /// </summary>
        public async Task<LoginInfo> MobileLoginAsync(LoginModel loginModel)
        {
            var result = await new AccountClient(_client).MobileLoginAsync(loginModel) as JObject;

            return new LoginInfo
            {
                Name = result.GetValue("name").ToString(),
                Token = result.GetValue("access_token").ToString(),
                Expires = DateTime.Parse(result.GetValue(".expires").ToString(), CultureInfo.InvariantCulture),
                PasswordMeetsRequirements = Convert.ToBoolean(result.GetValue("passwordMeetsRequirements").ToString())
            };
        }

        /// <summary>
        /// Returned without awaiting, so any exception surfaces at the caller's await.
        /// </summary>
        public Task<IEnumerable<LogicalWithDetail>> GetLogicalsWithDetailAsync(string custId)
        {
            return new AccountClient(_client).GetLogicalsWithDetailAsync(custId);
        }

        public Task<IDictionary<string, string>> GetPasswordRequirementsAsync()
        {
            return new AccountClient(_client).GetPasswordRequirementsAsync();
        }

        public Task<object> LogoutAsync()
        {
            return new AccountClient(_client).LogoutAsync();
        }
        #endregion
    }
}
