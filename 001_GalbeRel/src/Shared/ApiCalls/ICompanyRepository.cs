/*
 * Declares company calls that fetch the web company plainly, by run code, or unauthenticated by
 * data logical, plus startup data.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface ICompanyRepository
    {
        Task<WebCompany> GetWebCompany();
        Task<WebCompany> GetWebCompanyWithRunCode(int runCode);
        Task<WebCompany> GetWebCompanyUnauth(string dataLogical);
        Task<AppStartup> GetAppStartup(string dataLogical);
    }
}
