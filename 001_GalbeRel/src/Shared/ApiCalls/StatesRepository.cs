/*
 * Fetches the list of US states from the web API through a StatesClient built on the injected
 * HttpClient.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls;

public class StatesRepository : IStatesRepository
{
    #region Init

    private HttpClient _client;

    public StatesRepository(HttpClient client)
    {
        _client = client;
    }

    #endregion Init

    #region Methods

    public async Task<IEnumerable<UsState>> GetStatesAsync()
    {
        StatesClient client = new(_client);

        var states = await client.GetStatesAsync();

        return states;
    }

    #endregion Methods
}
