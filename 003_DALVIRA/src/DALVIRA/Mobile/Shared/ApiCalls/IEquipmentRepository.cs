/*
 * Declares an asynchronous contract for fetching the WebEquipment records that belong to one
 * customer id.
 */
using NorriMex.AppWebApi;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface IEquipmentRepository
    {
        Task<IEnumerable<WebEquipment>> GetWebEquipmentByCustIdAsync(string custId);
    }
}
