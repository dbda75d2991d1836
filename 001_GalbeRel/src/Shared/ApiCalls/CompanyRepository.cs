/*
 * Builds a CompanyClient or UtilityClient around the injected HttpClient for each company,
 * settings and startup lookup, and returns the client's result unchanged.
 */
using System;
using System.Threading.Tasks;

using System.Net.Http;
using NorriMex.AppWebApi;
using GalbeRel.Stores;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;

namespace GalbeRel.Shared.ApiCalls
{
    public class CompanyRepository: ICompanyRepository
    {
        private HttpClient _client;    
        public CompanyRepository(HttpClient client)
        {
            _client = client;
        }

        public async Task<WebCompany> GetWebCompany()
        {
            // Passing null as the run code requests the company without one.
            // GetWebCompanyWithRunCode calls the same endpoint with a value.
            return await new CompanyClient(_client).GetWebCompanyAsync(null);
        }

        public async Task<WebCompany> GetWebCompanyWithRunCode(int runCode)
        {
            return await new CompanyClient(_client).GetWebCompanyAsync(runCode);
        }

        public async Task<WebSettings> GetWebSettings(string branchNo, string dataLogical)
        {
            // Settings come from UtilityClient rather than CompanyClient, keyed by branch number
            // and data logical.
            return await new UtilityClient(_client).GetWebSettingsAsync(branchNo, dataLogical);
        }

        public async Task<WebCompany> GetWebCompanyUnauth(string dataLogical)
        {
            return await new CompanyClient(_client).GetWebCompanyUnauthAsync(dataLogical);
        }

        public async Task<AppStartup> GetAppStartup(string dataLogical)
        {
            return await new CompanyClient(_client).GetAppStartupAsync(dataLogical);
        }
    }
}
