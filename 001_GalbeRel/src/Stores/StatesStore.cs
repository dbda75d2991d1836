/*
 * Loads the states after login and exposes them only through Item and its change notification,
 * with no subject. Concurrent refreshes share one in-flight task, and failures are logged rather
 * than raised.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    /// <summary>
    /// The states the address pickers offer, loaded once from the server.
    /// </summary>
    public class StatesStore : BaseViewModel, IStatesStore
    {
        private IEnumerable<UsState> _item;
        private readonly IStatesRepository _statesRepository;
        /// <summary>
        /// The last load started; it is reused while still running.
        /// </summary>
        private Task _loading;

        public StatesStore(IStatesRepository statesRepository, IMyAccountStore myAccountStore)
        {
            _statesRepository = statesRepository;

            myAccountStore.LoggedInSubject.Subscribe(async _ => await PopulateAsync());
        }

        public IEnumerable<UsState> Item
        {
            get => _item;
            set => SetProperty(ref _item, value);
        }

        public async Task PopulateAsync()
        {
            if (Item == null)
            {
                await RefreshAsync();
            }
        }

        /// <summary>
        /// A refresh asked for while one runs waits for that one.
        /// </summary>
        public async Task RefreshAsync()
        {
            // With no load yet or a finished one, a new load starts; a second call during that
            // load awaits the same task instead of fetching twice.
            _loading = _loading?.IsCompleted == false ? _loading : load();
            await _loading;
        }

        private async Task load()
        {
            IsBusy = true;
            try
            {
                Item = await _statesRepository.GetStatesAsync();
            }
            catch (Exception e)
            {
                // On failure Item stays null, so the next PopulateAsync tries again.
                ErrorLogger.LogError($"Get states error: {e}");
            }

            IsBusy = false;
        }
    }
}
