/*
 * Loads the company record for an unauthenticated user and publishes it, along with two flags
 * derived from it, through replay subjects that hand the latest value to late subscribers. The
 * constructor waits for the first branch list and builds the lookup key from the corp id and the
 * first branch. It then calls PopulateAsync, which fetches only while Item is null. RefreshAsync
 * stores the result through the property setters, and each setter pushes to its own subject;
 * failures go to ItemSubject as an error.
 */
using GalbeRel.ViewModels;
using GalbeRel.Shared.ApiCalls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public interface IUnauthCompanyStore : IStore<WebCompany>
    {
        ReplaySubject<WebCompany> ItemSubject { get; }

        ReplaySubject<bool> ServiceAvailableSubject { get; }

        ReplaySubject<bool> TransactionsAvailableSubject { get; }

        bool ServiceAvailable { get; set; }

        bool TransactionsAvailable { get; set; }
    }

    public class UnauthCompanyStore : BaseViewModel, IUnauthCompanyStore
    {
        private WebCompany _item;

        private readonly ICompanyRepository _companyRepository;

        readonly ICorpIdStore _corpIdStore;

        readonly IBranchesStore _branchesStore;

        private IEnumerable<LogicalWithDetail> Branches;

        public LogicalWithDetail SelectedBranch;

        public ReplaySubject<WebCompany> ItemSubject { get; } = new ReplaySubject<WebCompany>(1);

        public ReplaySubject<bool> ServiceAvailableSubject { get; } = new ReplaySubject<bool>(1);

        public ReplaySubject<bool> TransactionsAvailableSubject { get; } = new ReplaySubject<bool>(1);

        private bool _serviceAvailable;

        private bool _transactionsAvailable;

        private string _dataLogical;

        public UnauthCompanyStore(ICompanyRepository companyRepository, ICorpIdStore corpIdStore, IBranchesStore branchesStore)
        {
            _companyRepository = companyRepository;

            _corpIdStore = corpIdStore;

            _branchesStore = branchesStore;

            // The branches may still be loading: the company is asked for once they are there.
            _branchesStore.ItemsSubject.Take(1).Subscribe(branches =>
            {
                // Example: CorpId C9 and a first branch with DataLogical 04 give C904; with no
                // branches the ?. yields null and the key is just C9.
                this._dataLogical = _corpIdStore.CorpId + branches.FirstOrDefault()?.DataLogical;

                PopulateAsync();
            }, error => ItemSubject.OnError(error));
        }

        public WebCompany Item
        {
            get => _item;
            set => SetProperty(ref _item, value, () => { ItemSubject.OnNext(value); });
        }

        public bool ServiceAvailable
        {
            get => _serviceAvailable;
            set => SetProperty(ref _serviceAvailable, value, () => { ServiceAvailableSubject.OnNext(value); });
        }
        public bool TransactionsAvailable
        {
            get => _transactionsAvailable;
            set => SetProperty(ref _transactionsAvailable, value, () => { TransactionsAvailableSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            if (Item == null)
                await RefreshAsync();
        }

        public async Task RefreshAsync()
        {
            // Returns without fetching whenever IsBusy is set.
            if (IsBusy)
                return;

            try
            {
                this.Item = await _companyRepository.GetWebCompanyUnauth(this._dataLogical);

                // Null flags count as false, so ShowDelivery null and ShowService true give true.
                // A null Item throws here and lands in the catch below.
                ServiceAvailable = (Item.ShowDelivery.GetValueOrDefault() || Item.ShowService.GetValueOrDefault());
                TransactionsAvailable = Item.WebDisplayTransactions.GetValueOrDefault();
            }
            catch (Exception ex)
            {
                // In Rx a subject ends after OnError, so later Item values no longer reach
                // ItemSubject subscribers.
                ItemSubject.OnError(ex);
            }
        }
    }
}
