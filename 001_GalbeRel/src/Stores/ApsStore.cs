/*
 * Keeps the APS master list for the current customer and publishes each new list to observers.
 * Whenever the customer store emits, the list is reloaded from the repository using that
 * customer's source number. The Item setter then pushes the list into ItemSubject, which replays
 * the latest list to late subscribers. PopulateAsync loads only when nothing is cached, while
 * RefreshAsync always reloads.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public class ApsStore : BaseViewModel, IApsStore
    {
        private IEnumerable<APSMaster> _apsMasterList;
        private readonly IAPSRepository _apsRepository;
        private readonly ICustomerStore _customerStore;

        public IEnumerable<APSMaster> Item
        {
            get => _apsMasterList;
            set => SetProperty(ref _apsMasterList, value, onChanged: () => { ItemSubject.OnNext(value); });
        }
        public ReplaySubject<IEnumerable<APSMaster>> ItemSubject { get; } = new ReplaySubject<IEnumerable<APSMaster>>(1);

        public ApsStore(IAPSRepository apsRepository, ICustomerStore customerStore)
        {
            _apsRepository = apsRepository;
            _customerStore = customerStore;
            // Every emission from the customer store triggers a full reload. The subject does not
            // await the async lambda, so it does not wait for the fetch to finish.
            customerStore.ItemSubject.Subscribe(async (c) => { await RefreshAsync(); });
        }

        public async Task PopulateAsync()
        {
            if (Item == null)
            {
                await GetApsMasterListAsync(true);
            }
        }

        public async Task RefreshAsync()
        {
            try
            {
                // Failures are sent to subscribers as an error on the subject, not thrown to the
                // caller. PopulateAsync does not catch, so its exceptions reach its caller.
                await GetApsMasterListAsync(true);
            }
            catch (Exception e)
            {
                ItemSubject.OnError(e);
            }
        }

        public async Task<IEnumerable<APSMaster>> GetApsMasterListAsync(bool refresh = false)
        {
            if (Item == null || refresh)
            {
                var customer = _customerStore.Item;
                // A customer with no ApsSourceNo is queried with 0.
                var items = await _apsRepository.GetApsMasterListAsync("C", customer.ApsSourceNo ?? 0);

                Item = items;
            }

            return Item;
        }
    }
}
