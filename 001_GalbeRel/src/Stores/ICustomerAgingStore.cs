/*
 * Single-item store for customer aging values, observable through a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface ICustomerAgingStore : IStore<WebCustomerAgingVariables>
    {
        ReplaySubject<WebCustomerAgingVariables> ItemSubject { get; }
    }
}
