/*
 * List store of phone description selection items, observable through a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IPhoneDescriptionsStore : IStoreItems<WebSelectionItem>
    {
        ReplaySubject<IEnumerable<WebSelectionItem>> ItemsSubject { get; }
    }
}
