/*
 * Looks up customer locations and location-id descriptions through LocationClient, creating one
 * new client per call over the injected HttpClient.
 */
using NorriMex.AppWebApi;
using Location = NorriMex.AppWebApi.Location;

namespace GalbeRel.Shared.ApiCalls;

public class LocationRepository : ILocationRepository
{
    #region Init

    private HttpClient _client;

    public LocationRepository(HttpClient client)
    {
        _client = client;
    }

    #endregion Init

    #region Methods

    /// <summary>
    /// Gets a collection of locations
    /// </summary>
    public async Task<IEnumerable<WebLocation>> GetWebLocationListItemsByCustIdAsync(string branchCustId)
    {
        var client = new LocationClient(_client);

        var results = await client.GetWebLocationListItemsByCustIdAsync(branchCustId);

        return results;
    }

    /// <summary>
    /// Gets a location
    /// </summary>
    public async Task<Location> GetLocationAsync(string branchCustId, int locId)
    {
        var client = new LocationClient(_client);

        // Awaited and returned directly; locId picks one location of the given customer.
        return await client.GetLocationAsync(branchCustId, locId);
    }

    /// <summary>
    /// Gets descriptions of location ids
    /// </summary>
    public Task<IEnumerable<SelectionItem>> GetLocationDescriptionsAsync()
    {
        var client = new LocationClient(_client);

        // Needs no customer id, and the task is returned unawaited.
        var results = client.GetLocationDescriptionsAsync();

        return results;
    }

    #endregion Methods
}
