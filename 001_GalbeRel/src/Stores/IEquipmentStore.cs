/*
 * List store of web equipment, observable through a ReplaySubject of the list.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IEquipmentStore : IStoreItems<WebEquipment>
    {
        ReplaySubject<IEnumerable<WebEquipment>> ItemsSubject { get; }
    }
}
