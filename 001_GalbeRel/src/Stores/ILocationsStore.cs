/*
 * List store of web locations, with extra ReplaySubjects carrying a description map and a location
 * map, both keyed by integer.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface ILocationsStore : IStoreItems<WebLocation>
    {
        ReplaySubject<IEnumerable<WebLocation>> ItemsSubject { get; }
        ReplaySubject<Dictionary<int, string>> LocationDescriptionsSubject { get; }
        ReplaySubject<Dictionary<int, WebLocation>> LocationDictionarySubject { get; }
    }
}
