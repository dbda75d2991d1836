/*
 * Holds the aging figures of the customer on screen. They are fetched again each time
 * CustomerStore publishes a customer id and pushed to subscribers through a replay subject.
 */
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public class CustomerAgingStore : BaseViewModel, ICustomerAgingStore
    {
        private WebCustomerAgingVariables _item;
        private string _branchCustId;
        private readonly ICustomerRepository _customerRepository;

        public CustomerAgingStore(ICustomerRepository customerRepository, ICustomerStore customerStore)
        {
            _customerRepository = customerRepository;
            // Subscribing replays the last published id, so a store created after the customer
            // loaded still fetches its aging at once.
            customerStore.CustomerIdSubject.Subscribe(async c =>
            {
                _branchCustId = c;
                await RefreshAsync();
            });
        }

        public ReplaySubject<WebCustomerAgingVariables> ItemSubject { get; } = new ReplaySubject<WebCustomerAgingVariables>(1);

        public WebCustomerAgingVariables Item
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { ItemSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            // Skips the fetch once figures are loaded; switching customer reloads through the
            // subscription, not here.
            if (Item == null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            // A null id means no customer yet, so nothing is fetched. A call made during a running
            // fetch returns at once and does not wait for it.
            if (!IsBusy && _branchCustId != null)
            {
                IsBusy = true;
                try
                {
                    Item = await _customerRepository.GetCustomerAgingAsync(_branchCustId);
                }
                catch (Exception e)
                {
                    // The previous figures stay in Item when the fetch fails.
                    ItemSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}
