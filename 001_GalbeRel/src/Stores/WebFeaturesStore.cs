/*
 * Fetches the web features available for the company key after login and publishes the response
 * through FeatureEmitter. Because FeatureEmitter replays only the latest response, a subscriber
 * that arrives late still receives it.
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
    /// Which web features the server offers for the signed-in branch.
    /// </summary>
    public class WebFeaturesStore : BaseViewModel, IWebFeaturesStore
    {
        private WebFeatureResponse _item;
        private readonly IUtilityRepository _utilityRepository;
        private readonly ICorpIdStore _corpIdStore;

        public WebFeaturesStore(IUtilityRepository utilityRepository, ICorpIdStore corpIdStore, IMyAccountStore myAccountStore)
        {
            _utilityRepository = utilityRepository;
            _corpIdStore = corpIdStore;

            // The replayed login value makes a store built after login load immediately.
            myAccountStore.LoggedInSubject.Subscribe(async _ => await PopulateAsync());
        }

        public ReplaySubject<WebFeatureResponse> FeatureEmitter { get; } = new ReplaySubject<WebFeatureResponse>(1);

        public WebFeatureResponse Item
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { FeatureEmitter.OnNext(value); });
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
                    // The key is CorpId followed by App.DataLogical; login sets DataLogical before
                    // LoggedInSubject fires, so the value is in place when this runs.
                    Item = await _utilityRepository.GetWebFeatureAvailability(_corpIdStore.CorpId + App.DataLogical);
                }
                catch (Exception e)
                {
                    // Terminates FeatureEmitter, so its subscribers get this error and no later
                    // response.
                    FeatureEmitter.OnError(e);
                }

                // Runs after both success and a caught failure, so the next refresh is not
                // blocked.
                IsBusy = false;
            }
        }
    }
}
