/*
 * Fetches a customer's equipment list by wrapping the API's EquipmentClient around the injected
 * HttpClient.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls;

public class EquipmentRepository : IEquipmentRepository
{
    #region Init

    private HttpClient _client;

    public EquipmentRepository(HttpClient client)
    {
        _client = client;
    }

    #endregion Init

    #region Methods

    public Task<IEnumerable<WebEquipment>> GetWebEquipmentByCustIdAsync(string custId)
    {
        EquipmentClient client = new(_client);

        // Returned unawaited, so the caller awaits the request.
        var equipment = client.GetWebEquipmentByCustIdAsync(custId);

        return equipment;
    }

    #endregion Methods
}
