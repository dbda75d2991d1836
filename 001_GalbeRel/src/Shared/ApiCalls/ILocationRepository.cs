/*
 * Declares location calls; the alias pins Location to the web API type so a like-named type cannot
 * clash.
 */
using NorriMex.AppWebApi;
using Location = NorriMex.AppWebApi.Location;

namespace GalbeRel.Shared.ApiCalls
{
    public interface ILocationRepository
    {
        Task<IEnumerable<WebLocation>> GetWebLocationListItemsByCustIdAsync(string branchCustId);
        Task<Location> GetLocationAsync(string branchCustId, int locId);
        Task<IEnumerable<SelectionItem>> GetLocationDescriptionsAsync();
    }
}
