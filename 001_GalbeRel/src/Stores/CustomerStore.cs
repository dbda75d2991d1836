/*
 * Loads the customer on screen and publishes both the record and its branch customer id. The id
 * subject drives the contacts, contracts, aging and equipment stores, which each reload when it
 * emits. A customer's own record loads on log in, while an employee picks one through
 * SelectCustomer.
 */
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    /// <summary>
    /// The customer on screen: the signed-in customer (no id: the server answers for the token's
    /// customer), or the one an employee selected.
    /// </summary>
    public class CustomerStore : BaseViewModel, ICustomerStore
    {
        private WebCustomer _item;
        /// <summary>
        /// Null until an employee selects a customer, which makes the fetch ask for the signed-in
        /// customer.
        /// </summary>
        private string _branchCustId;
        private readonly ICustomerRepository _customerRepository;

        public CustomerStore(ICustomerRepository customerRepository, IMyAccountStore myAccountStore)
        {
            _customerRepository = customerRepository;

            // An employee's customer comes through SelectCustomer.
            myAccountStore.LoggedInSubject.Subscribe(async _ =>
            {
                if (!App.Current.IsEmployee)
                    await PopulateAsync();
            });
        }

        public ReplaySubject<WebCustomer> ItemSubject { get; } = new ReplaySubject<WebCustomer>(1);

        public ReplaySubject<string> CustomerIdSubject { get; } = new ReplaySubject<string>(1);

        public WebCustomer Item
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { ItemSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            if (Item == null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                try
                {
                    Item = await _customerRepository.GetWebCustomerAsync(_branchCustId);
                    // The id is published only after Item is set, so dependent stores start
                    // loading once the customer record is in place.
                    CustomerIdSubject.OnNext(Item.BranchCustId);
                }
                catch (Exception e)
                {
                    // A failed fetch sends the error to ItemSubject and publishes no id, so
                    // dependent stores are not reloaded.
                    ItemSubject.OnError(e);
                }

                IsBusy = false;
            }
        }

        /// <summary>
        /// The id is kept even when a load is already running and this refresh is skipped, so the
        /// next RefreshAsync uses it.
        /// </summary>
        public async Task SelectCustomer(string branchCustId)
        {
            _branchCustId = branchCustId;
            await RefreshAsync();
        }
    }
}
