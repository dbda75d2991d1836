/*
 * Loads the web settings for the company's branch each time the company store emits a company, and
 * publishes them through ItemSubject. An error from the company store is passed on to ItemSubject.
 * Refreshes do nothing until a company has arrived.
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
    /// The web settings of the company's branch, loaded once the company is.
    /// </summary>
    public class WebSettingsStore : BaseViewModel, IWebSettingsStore
    {
        private WebSettings _item;
        private WebCompany _company;
        private readonly IUtilityRepository _utilityRepository;
        private readonly ICorpIdStore _corpIdStore;

        public WebSettingsStore(IUtilityRepository utilityRepository, ICompanyStore companyStore, ICorpIdStore corpIdStore)
        {
            _utilityRepository = utilityRepository;
            _corpIdStore = corpIdStore;
            // Each company replaces the stored one and triggers a refresh. The second handler
            // forwards a company-store failure into this store's subject.
            companyStore.ItemSubject.Subscribe(async c =>
            {
                _company = c;
                await RefreshAsync();
            }, e => ItemSubject.OnError(e));
        }

        public ReplaySubject<WebSettings> ItemSubject { get; } = new ReplaySubject<WebSettings>(1);

        public WebSettings Item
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
            // Before the first company, PopulateAsync and RefreshAsync are no-ops.
            if (!IsBusy && _company != null)
            {
                IsBusy = true;
                try
                {
                    // A null BranchNo passes a null branch string; the key is built as in the
                    // features store, CorpId followed by DataLogical.
                    Item = await _utilityRepository.GetWebSettings(_company.BranchNo?.ToString(), _corpIdStore.CorpId + App.DataLogical);
                }
                catch (Exception e)
                {
                    // Terminates ItemSubject; later settings are no longer delivered.
                    ItemSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}
