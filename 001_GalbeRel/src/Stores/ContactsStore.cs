/*
 * Keeps the contact list of the customer on screen, reloading it each time CustomerStore publishes
 * a customer id. From the list it derives whether that customer lacks any e-mail address, and
 * publishes both through replay subjects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public class ContactsStore : BaseViewModel, IContactsStore
    {
        private IEnumerable<ContactWeb> _items;
        private bool _needsEmail;
        private string _branchCustId;
        private readonly ICustomerRepository _customerRepository;

        public ContactsStore(ICustomerRepository customerRepository, ICustomerStore customerStore)
        {
            _customerRepository = customerRepository;
            // The replay subject hands over the latest id on subscribing, so a store built after a
            // customer loaded still fetches its contacts. Each new id reloads, even when contacts
            // are already held.
            customerStore.CustomerIdSubject.Subscribe(async c =>
            {
                _branchCustId = c;
                await RefreshAsync();
            });
        }

        public ReplaySubject<IEnumerable<ContactWeb>> ItemsSubject { get; } = new ReplaySubject<IEnumerable<ContactWeb>>(1);

        public ReplaySubject<bool> NeedsEmailSubject { get; } = new ReplaySubject<bool>(1);

        public IEnumerable<ContactWeb> Items
        {
            get => _items;
            set => SetProperty(ref _items, value, onChanged: () => { ItemsSubject.OnNext(value); });
        }

        public bool NeedsEmail
        {
            get => _needsEmail;
            set => SetProperty(ref _needsEmail, value, onChanged: () => { NeedsEmailSubject.OnNext(value); });
        }

        /// <summary>
        /// A customer none of whose contacts has an e-mail needs one.
        /// </summary>
        public void CheckForEmail()
        {
            // For example, contacts whose e-mails are empty or only spaces give true, and an empty
            // list also gives true. A null list gives false.
            NeedsEmail = Items != null && !Items.Any(c => !string.IsNullOrWhiteSpace(c.Email));
        }

        public async Task PopulateAsync()
        {
            if (Items == null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            // Before any customer id arrives this does nothing. While a load runs, a new id is
            // stored, but this call does not fetch it.
            if (!IsBusy && _branchCustId != null)
            {
                IsBusy = true;
                try
                {
                    Items = await _customerRepository.GetWebContactsAsync(_branchCustId);
                    // Runs after Items is set, so NeedsEmail reflects the freshly loaded list.
                    CheckForEmail();
                }
                catch (Exception e)
                {
                    // On failure the old list and NeedsEmail stay as they were.
                    ItemsSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}
