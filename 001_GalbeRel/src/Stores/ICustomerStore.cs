/*
 * Customer store with subjects for the customer and its ID; SelectCustomer takes a
 * branch-qualified customer ID.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface ICustomerStore : IStore<WebCustomer>
    {
        ReplaySubject<WebCustomer> ItemSubject { get; }
        ReplaySubject<string> CustomerIdSubject { get; }
        Task SelectCustomer(string branchCustId);
    }
}
