/*
 * Holds the equipment list of the customer on screen. It is reloaded for every customer id that
 * CustomerStore publishes, and each list is pushed to subscribers through a replay subject.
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
    public class EquipmentStore : BaseViewModel, IEquipmentStore
    {
        private IEnumerable<WebEquipment> _item;
        private string _branchCustId;
        private readonly IEquipmentRepository _repository;

        public EquipmentStore(IEquipmentRepository repository, ICustomerStore customerStore)
        {
            _repository = repository;
            // The last id is replayed on subscribing, so a store created late still loads. Each
            // new id reloads, even if a list is already held.
            customerStore.CustomerIdSubject.Subscribe(async c =>
            {
                _branchCustId = c;
                await RefreshAsync();
            });
        }

        public ReplaySubject<IEnumerable<WebEquipment>> ItemsSubject { get; } = new ReplaySubject<IEnumerable<WebEquipment>>(1);

        public IEnumerable<WebEquipment> Items
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { ItemsSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            // Loads only while no list is held; a customer change goes through the subscription
            // instead.
            if (Items == null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            // Without a customer id nothing is fetched, and a call made while a load runs returns
            // immediately without waiting.
            if (!IsBusy && _branchCustId != null)
            {
                IsBusy = true;
                try
                {
                    Items = await _repository.GetWebEquipmentByCustIdAsync(_branchCustId);
                }
                catch (Exception e)
                {
                    // On failure the earlier list stays in Items while subscribers receive the
                    // error.
                    ItemsSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}
