/*
 * Fetches company records, settings and startup data by building a CompanyClient or UtilityClient
 * over the shared HttpClient on each call and returning its result.
 */
using NorriMex.AppWebApi;
using System;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class CompanyRepository : BaseRepository, ICompanyRepository
    {
        System.Net.Http.HttpClient _client;
        public CompanyRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }
        public async Task<WebCompany> GetWebCompany()
        {
            CompanyClient cc = new CompanyClient(_client);
            // Passing null asks for the company with no run code; GetWebCompanyWithRunCode makes
            // the same call with a value.
            return await cc.GetWebCompanyAsync(null);
        }

        public async Task<WebCompany> GetWebCompanyWithRunCode(int runCode)
        {
            var cc = new CompanyClient(_client);
            return await cc.GetWebCompanyAsync(runCode);
        }

        /// <summary>
        /// Uses UtilityClient, not CompanyClient, and is not declared on ICompanyRepository, so it
        /// is reachable only through this concrete type.
        /// </summary>
        public async Task<WebSettings> GetWebSettings(string branchNo, string dataLogical)
        {
            var uc = new UtilityClient(_client);
            return await uc.GetWebSettingsAsync(branchNo, dataLogical);
        }

        public async Task<WebCompany> GetWebCompanyUnauth(string dataLogical)
        {
            var cc = new CompanyClient(_client);
            return await cc.GetWebCompanyUnauthAsync(dataLogical);
        }

        public async Task<AppStartup> GetAppStartup(string dataLogical)
        {
            var cc = new CompanyClient(_client);
            return await cc.GetAppStartupAsync(dataLogical);
        }
    }
}
