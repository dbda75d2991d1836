/*
 * Single-item store for the web company; the service and transactions flags each appear as a
 * property and as a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface ICompanyStore : IStore<WebCompany>
    {
        ReplaySubject<WebCompany> ItemSubject { get; }
        ReplaySubject<bool> ServiceAvailableSubject { get; }
        ReplaySubject<bool> TransactionsAvailableSubject { get; }
        bool ServiceAvailable { get; set; }
        bool TransactionsAvailable { get; set; }
    }
}
