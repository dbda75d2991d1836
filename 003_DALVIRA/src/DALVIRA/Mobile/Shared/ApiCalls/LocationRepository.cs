/*
 * Retrieves a customer's locations, a single location by id and the list of location descriptions,
 * each through a LocationClient built per call over the shared HttpClient.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class LocationRepository : BaseRepository, ILocationRepository
    {
        System.Net.Http.HttpClient _client;
        public LocationRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }

        public async Task<IEnumerable<WebLocation>> GetWebLocationListItemsByCustIdAsync(string branchCustId)
        {
            var lc = new LocationClient(_client);
            return await lc.GetWebLocationListItemsByCustIdAsync(branchCustId);
        }

        public async Task<Location> GetLocationAsync(string branchCustId, int locId)
        {
            var lc = new LocationClient(_client);
            return await lc.GetLocationAsync(branchCustId, locId);
        }

        /// <summary>
        /// Takes no customer argument and returns the client's task directly instead of awaiting it
        /// as the other two methods do.
        /// </summary>
        public Task<IEnumerable<SelectionItem>> GetLocationDescriptionsAsync() 
        {
            var lc = new LocationClient(_client);
            return lc.GetLocationDescriptionsAsync();
        }
    }
}
