/*
 * Store whose item is a list of APS masters; GetApsMasterListAsync takes a refresh flag defaulting
 * to false.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IApsStore : IStore<IEnumerable<APSMaster>>
    {
        Task<IEnumerable<APSMaster>> GetApsMasterListAsync(bool refresh = false);
        ReplaySubject<IEnumerable<APSMaster>> ItemSubject { get; }
    }
}
