/*
 * Loads the payment types on log in and keeps them in Item, along with a list of option labels and
 * an availability flag. Item and the flag are also pushed to replay subjects, so late subscribers
 * get the latest value. Readers go through PopulateAsync, which loads only while Item is null.
 * Concurrent loads share one task through _refreshing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    /// <summary>
    /// The card and bank types the dealer's payment processor takes; payments are available when it takes any.
    /// </summary>
    public class ApsStartupStore : BaseViewModel, IApsStartupStore
    {
        private AvailableTypes _item;
        private bool _apsAvailable;
        private readonly IAPSRepository _apsRepository;
        /// <summary>
        /// Starts completed, so RefreshAsync always has a task to return.
        /// </summary>
        private Task _refreshing = Task.CompletedTask;

        public ApsStartupStore(IAPSRepository apsRepository, IMyAccountStore myAccountStore)
        {
            _apsRepository = apsRepository;

            // Every log in triggers PopulateAsync, which does nothing once Item is set.
            myAccountStore.LoggedInSubject.Subscribe(async _ => await PopulateAsync());
        }

        public ReplaySubject<AvailableTypes> ItemSubject { get; } = new ReplaySubject<AvailableTypes>(1);

        public ReplaySubject<bool> ApsAvailableSubject { get; } = new ReplaySubject<bool>(1);

        public ObservableCollection<string> AvailablePaymentOptions { get; set; } = new ObservableCollection<string>();

        public AvailableTypes Item
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { ItemSubject.OnNext(value); });
        }

        public bool ApsAvailable
        {
            get => _apsAvailable;
            set => SetProperty(ref _apsAvailable, value, onChanged: () => { ApsAvailableSubject.OnNext(value); });
        }

        public async Task<IEnumerable<APSSelectionItem>> GetAvailableCardTypesAsync()
        {
            await PopulateAsync();
            // Null when no load has succeeded, since Item then stays null.
            return Item?.CardTypes;
        }

        public async Task<IEnumerable<APSSelectionItem>> GetAvailableBankTypesAsync()
        {
            await PopulateAsync();
            return Item?.BankTypes;
        }

        public async Task PopulateAsync()
        {
            if (Item == null)
            {
                await RefreshAsync();
            }
        }

        /// <summary>
        /// A call while a load runs waits for that load, so early readers find the types.
        /// </summary>
        public Task RefreshAsync()
        {
            // LoadAsync sets IsBusy before its first await, so a second call made while the server
            // call is pending sees IsBusy and returns that same task.
            if (!IsBusy)
                _refreshing = LoadAsync();
            return _refreshing;
        }

        private async Task LoadAsync()
        {
            IsBusy = true;
            try
            {
                var types = await _apsRepository.GetApsStartupAsync();

                // The labels are rebuilt from scratch. For example, two card types and no bank
                // types leave just "Credit Card", and ApsAvailable becomes true.
                AvailablePaymentOptions.Clear();
                if (types.CardTypes?.Any() == true)
                    AvailablePaymentOptions.Add("Credit Card");
                if (types.BankTypes?.Any() == true)
                    AvailablePaymentOptions.Add("Bank");

                // Item is set before ApsAvailable, so subscribers to ApsAvailableSubject find the
                // types already in place.
                Item = types;
                ApsAvailable = AvailablePaymentOptions.Count > 0;
            }
            catch (Exception e)
            {
                // A failed server call sends the error to ItemSubject in place of a value, and
                // leaves the earlier Item, labels and flag as they were.
                ItemSubject.OnError(e);
            }

            // IsBusy is cleared after success and failure alike, so a later refresh can start a
            // new load.
            IsBusy = false;
        }
    }
}
