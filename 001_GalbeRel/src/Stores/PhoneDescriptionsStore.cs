/*
 * Loads the phone descriptions once a user has logged in and publishes them through a replay
 * subject holding the latest list. PopulateAsync fetches only while Items is still null.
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
    public class PhoneDescriptionsStore : BaseViewModel, IPhoneDescriptionsStore
    {
        private IEnumerable<WebSelectionItem> _items;
        private readonly IUtilityRepository _utilityRepository;

        public PhoneDescriptionsStore(IUtilityRepository utilityRepository, IMyAccountStore myAccountStore)
        {
            _utilityRepository = utilityRepository;

            // LoggedInSubject replays its last value, so a store built after login still populates
            // at once.
            myAccountStore.LoggedInSubject.Subscribe(async _ => await PopulateAsync());
        }

        public ReplaySubject<IEnumerable<WebSelectionItem>> ItemsSubject { get; } = new ReplaySubject<IEnumerable<WebSelectionItem>>(1);

        public IEnumerable<WebSelectionItem> Items
        {
            get => _items;
            set => SetProperty(ref _items, value, onChanged: () => { ItemsSubject.OnNext(value); });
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
            // A call made while a load runs returns without waiting for it.
            if (!IsBusy)
            {
                IsBusy = true;
                try
                {
                    Items = await _utilityRepository.GetPhoneDescriptionsAsync();
                }
                catch (Exception e)
                {
                    // After OnError the subject is terminated, and later lists reach no
                    // subscriber.
                    ItemsSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}
