/*
 * Single-item store of the customer comment that also exposes a ReplaySubject for observing it.
 */
using GalbeRel.Stores;
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Shared.ApiCalls
{
    public interface ICustomerCommentStore : IStore<WebCustomerComment>
    {
        ReplaySubject<WebCustomerComment> ItemSubject { get; }
    }
}
