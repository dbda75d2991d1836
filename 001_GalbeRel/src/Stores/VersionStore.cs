/*
 * Fetches the API version string and publishes it through a replay subject that hands the latest
 * value to late subscribers. The constructor resolves the corp id and branches stores through
 * ViewModelLocator and keeps the first branch of each branch list as SelectedBranch. It then calls
 * PopulateAsync, which fetches only while no version is stored.
 */
using GalbeRel.ViewModels;
using GalbeRel.Shared.ApiCalls;
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace GalbeRel.Stores
{
    public interface IVersionStore : IStore<string>
    {
        ReplaySubject<string> ItemSubject { get; }
    }

    internal class VersionStore : BaseViewModel, IVersionStore
    {
        private readonly ICustomerRepository _customerRepository;

        private string _item;

        private string _corpId;

        private ICorpIdStore _corpIdStore;

        private IBranchesStore _branchesStore;

        public IEnumerable<LogicalWithDetail> Branches;

        public LogicalWithDetail SelectedBranch;

        public ReplaySubject<string> ItemSubject { get; } = new ReplaySubject<string>(1);

        public VersionStore(ICustomerRepository customerRepository)
        {
            _customerRepository = customerRepository;

            _corpIdStore = ViewModelLocator.Resolve<ICorpIdStore>();

            _branchesStore = ViewModelLocator.Resolve<IBranchesStore>();

            // Read once here, so RefreshAsync never sees a later change to CorpId.
            _corpId = _corpIdStore.CorpId;

            _branchesStore.ItemsSubject.Subscribe((b) =>
            {
                Branches = b;
                // An empty branch list makes First throw inside this callback.
                SelectedBranch = Branches.First();
            });

            PopulateAsync();
        }

        public string Item
        {
            get => _item;
            set => SetProperty(ref _item, value, () => { ItemSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            if (_item == null)
                await RefreshAsync();
        }

        public async Task RefreshAsync()
        {
            if (IsBusy)
                return;

            // Uses whatever SelectedBranch the subscription last assigned; it stays null until a
            // branch list has arrived.
            Item = await _customerRepository.GetApiVersionAsync(SelectedBranch.DataLogical, _corpId);
        }
    }
}
