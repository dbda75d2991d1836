/*
 * List store of branch logicals with detail, observable through a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IBranchesStore : IStoreItems<LogicalWithDetail>
    {
        ReplaySubject<IEnumerable<LogicalWithDetail>> ItemsSubject { get; }
    }
}
