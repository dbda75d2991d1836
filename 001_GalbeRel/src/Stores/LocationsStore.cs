/*
 * Keeps the branch customer's locations and a lookup of location descriptions, reloading both each
 * time the customer store emits a customer id. Each refresh fetches the descriptions first and
 * then the locations. Setting Items pushes the list and a dictionary keyed by Loc to replay
 * subjects that hold the latest value for late subscribers.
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
    public class LocationsStore : BaseViewModel, ILocationsStore
    {
        private IEnumerable<WebLocation> _items;
        private string _branchCustId;
        private readonly ILocationRepository _locationRepository;

        public LocationsStore(ILocationRepository locationRepository, ICustomerStore customerStore)
        {
            _locationRepository = locationRepository;
            // Each emitted id replaces the stored one and starts a refresh; if a refresh is
            // already running, the IsBusy check skips the new one.
            customerStore.CustomerIdSubject.Subscribe(async c =>
            {
                _branchCustId = c;
                await RefreshAsync();
            });
        }

        public ReplaySubject<IEnumerable<WebLocation>> ItemsSubject { get; } = new ReplaySubject<IEnumerable<WebLocation>>(1);

        public ReplaySubject<Dictionary<int, string>> LocationDescriptionsSubject { get; } = new ReplaySubject<Dictionary<int, string>>(1);

        public ReplaySubject<Dictionary<int, WebLocation>> LocationDictionarySubject { get; } = new ReplaySubject<Dictionary<int, WebLocation>>(1);

        public IEnumerable<WebLocation> Items
        {
            get => _items;
            set => SetProperty(ref _items, value, onChanged: () =>
            {
                ItemsSubject.OnNext(value);
                // Locations without Loc are dropped, and duplicates keep their first entry, so two
                // locations with Loc 5 give one key. A null list emits null.
                LocationDictionarySubject.OnNext(value?.Where(l => l.Loc.HasValue).GroupBy(l => l.Loc.Value).ToDictionary(g => g.Key, g => g.First()));
            });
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
            // Does nothing until a customer id has arrived.
            if (!IsBusy && _branchCustId != null)
            {
                IsBusy = true;
                try
                {
                    var descriptions = await _locationRepository.GetLocationDescriptionsAsync();
                    // Keyed by MsgValNum in the same way, keeping the first Msg for each number.
                    LocationDescriptionsSubject.OnNext(descriptions.Where(d => d.MsgValNum.HasValue).GroupBy(d => d.MsgValNum.Value).ToDictionary(g => g.Key, g => g.First().Msg));

                    Items = await _locationRepository.GetWebLocationListItemsByCustIdAsync(_branchCustId);
                }
                catch (Exception e)
                {
                    // After OnError an Rx subject is terminated, so later lists no longer reach
                    // its subscribers.
                    ItemsSubject.OnError(e);
                }

                // The catch swallows the exception, so this line runs after both success and
                // failure.
                IsBusy = false;
            }
        }
    }
}
