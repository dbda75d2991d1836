/*
 * Fetches a customer's equipment list by building an EquipmentClient per call over the shared
 * HttpClient and returning the client's task without awaiting it.
 */
using NorriMex.AppWebApi;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class EquipmentRepository : BaseRepository, IEquipmentRepository
    {
        System.Net.Http.HttpClient _client;
        public EquipmentRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }

        public Task<IEnumerable<WebEquipment>> GetWebEquipmentByCustIdAsync(string custId)
        {
            EquipmentClient hc = new EquipmentClient(_client);
            return hc.GetWebEquipmentByCustIdAsync(custId);
        }
    }
}
