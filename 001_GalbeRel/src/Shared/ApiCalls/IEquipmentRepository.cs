/*
 * Declares one call listing web equipment for a customer ID.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IEquipmentRepository
    {
        Task<IEnumerable<WebEquipment>> GetWebEquipmentByCustIdAsync(string custId);
    }
}
