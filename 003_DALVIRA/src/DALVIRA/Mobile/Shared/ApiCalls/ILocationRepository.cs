/*
 * Declares a disposable contract for reading a customer's locations as list items or as a single
 * Location, plus the location description choices.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface ILocationRepository : IDisposable
    {
        Task<IEnumerable<WebLocation>> GetWebLocationListItemsByCustIdAsync(string branchCustId);

        Task<Location> GetLocationAsync(string branchCustId, int locId);

        Task<IEnumerable<SelectionItem>> GetLocationDescriptionsAsync();
    }
}
