/*
 * Holds the contracts of the customer on screen. They are reloaded whenever CustomerStore
 * publishes a customer id, and the list is published through a replay subject.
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
    public class ContractsStore : BaseViewModel, IContractsStore
    {
        private IEnumerable<ContractWeb> _item;
        private string _branchCustId;
        private readonly IContractRepository _repository;

        public ContractsStore(IContractRepository repository, ICustomerStore customerStore)
        {
            _repository = repository;
            // The latest id is replayed on subscribing, so even a store created late gets the
            // current customer's contracts. Every new id triggers a reload.
            customerStore.CustomerIdSubject.Subscribe(async c =>
            {
                _branchCustId = c;
                await RefreshAsync();
            });
        }

        public ReplaySubject<IEnumerable<ContractWeb>> ItemSubject { get; } = new ReplaySubject<IEnumerable<ContractWeb>>(1);

        public IEnumerable<ContractWeb> Item
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { ItemSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            // Fetches only while no contracts are held; a change of customer reloads through the
            // subscription instead.
            if (Item == null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            // Nothing happens until an id arrives, and a call made during a running load returns
            // without waiting.
            if (!IsBusy && _branchCustId != null)
            {
                IsBusy = true;
                try
                {
                    Item = await _repository.GetContractsByCustomerWebAsync(_branchCustId);
                }
                catch (Exception e)
                {
                    // Subscribers get the error in place of a list, and the previous list remains
                    // in Item.
                    ItemSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}
