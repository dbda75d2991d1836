/*
 * Wraps AccountClient calls for login, logicals, password rules and logout over one shared
 * HttpClient. Login turns the loosely typed JSON reply into a LoginInfo. The password-rules call
 * reads the company store first, so it can pick an endpoint by server version.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Runtime.ConstrainedExecution;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;

using DALVIRA.Mobile.Shared.Data;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public class AccountRepository: IAccountRepository
    {
        private HttpClient _client;
        public AccountRepository(HttpClient client)
        {
            _client = client;
        }

        public async Task<LoginInfo> MobileLoginAsync(LoginModel loginModel)
        {
            // The reply must be a JSON object holding name, access_token, .expires and
            // passwordMeetsRequirements. A reply that is not an object, or lacks one of those
            // keys, leaves a null, and the following ToString throws.
            var mobLoginResponse = await new AccountClient(_client).MobileLoginAsync(loginModel) as JObject;

            return new LoginInfo
            {
                Name = mobLoginResponse.GetValue("name").ToString(),
                Token = mobLoginResponse.GetValue("access_token").ToString(),
                Expires = DateTime.Parse(mobLoginResponse.GetValue(".expires").ToString(), CultureInfo.InvariantCulture),
                PasswordMeetsRequirements = Convert.ToBoolean(mobLoginResponse.GetValue("passwordMeetsRequirements").ToString())
            };
        }

        public Task<IEnumerable<LogicalWithDetail>> GetLogicalsWithDetailAsync(string custId)
        {
            return new AccountClient(_client).GetLogicalsWithDetailAsync(custId);
        }

        public async Task<IDictionary<string, string>> GetPasswordRequirementsAsync() 
        {
            var client = new AccountClient(_client);
            var companyStore = ViewModelLocator.Resolve<ICompanyStore>();
            // PopulateAsync must leave Item set, because Version is read below with no further
            // null check.
            if (companyStore.Item == null)
            {
                await companyStore.PopulateAsync();
            }

            // A version such as "10.02.5" takes the first endpoint, and any version without that
            // prefix goes to V2.
            if (companyStore.Item.Version.StartsWith("10.02"))
            {
                return await client.GetPasswordRequirementsAsync();
            }

            return await client.GetPasswordRequirementsV2Async();
        }

        public Task<object> LogoutAsync()
        {
            return new AccountClient(_client).LogoutAsync();
        }
    }
}
