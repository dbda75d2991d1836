/*
 * Declares the four company lookups CompanyRepository implements; that class's GetWebSettings
 * method is not part of this contract.
 */
using NorriMex.AppWebApi;
using System;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface ICompanyRepository : IDisposable
    {
        Task<WebCompany> GetWebCompany();
        Task<WebCompany> GetWebCompanyWithRunCode(int runCode);
        Task<WebCompany> GetWebCompanyUnauth(string dataLogical);
        Task<AppStartup> GetAppStartup(string dataLogical);
    }
}
