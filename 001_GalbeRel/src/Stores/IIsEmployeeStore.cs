/*
 * Store whose item is a nullable boolean, observed through a ReplaySubject.
 */
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IIsEmployeeStore : IStore<bool?>
    {
        ReplaySubject<bool?> ItemSubject { get; }
    }
}
