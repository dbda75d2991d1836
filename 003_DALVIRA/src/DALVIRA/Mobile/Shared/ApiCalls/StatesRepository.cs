/*
 * Fetches the list of US states by building a StatesClient per call over the shared HttpClient and
 * awaiting its result unchanged.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class StatesRepository : BaseRepository, IStatesRepository
    {
        System.Net.Http.HttpClient _client;
        public StatesRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }

        public async Task<IEnumerable<UsState>> GetStatesAsync() 
        {
            var sc = new StatesClient(_client);
            return await sc.GetStatesAsync();
        }
    }
}
