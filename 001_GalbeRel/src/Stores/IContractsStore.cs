/*
 * Store whose single item is a whole contract list, observed through a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IContractsStore : IStore<IEnumerable<ContractWeb>>
    {
        ReplaySubject<IEnumerable<ContractWeb>> ItemSubject { get; }
    }
}
