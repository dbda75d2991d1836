/*
 * List store of contacts with a needs-email flag, exposed as property and ReplaySubject, plus a
 * CheckForEmail method.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IContactsStore : IStoreItems<ContactWeb>
    {
        ReplaySubject<IEnumerable<ContactWeb>> ItemsSubject { get; }
        ReplaySubject<bool> NeedsEmailSubject { get; }
        bool NeedsEmail { get; set; }
        void CheckForEmail();
    }
}
