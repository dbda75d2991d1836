/*
 * Supplies the branch list and publishes each new list through a subject that replays the latest
 * value to new subscribers. The constructor starts a load without awaiting it. When the branch
 * helper already holds a branch name, the list is that single entry and no server call is made.
 * Otherwise the list is fetched for the current corp id, and fetch errors go to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public class BranchesStore : BaseViewModel, IBranchesStore
    {
        private ICorpIdStore _corpIdStore;
        private IAccountRepository _accountRepository;
        private IBranchHelper _branchHelper;
        private IEnumerable<LogicalWithDetail> _branches;

        public BranchesStore(ICorpIdStore corpIdStore, IAccountRepository accountRepository, IBranchHelper branchHelper)
        {
            _corpIdStore = corpIdStore;
            _accountRepository = accountRepository;
            _branchHelper = branchHelper;

            // This load is not awaited, so Items may still be null when construction returns.
            PopulateAsync();
        }

        public ReplaySubject<IEnumerable<LogicalWithDetail>> ItemsSubject { get; } =
            new ReplaySubject<IEnumerable<LogicalWithDetail>>(1);

        public IEnumerable<LogicalWithDetail> Items
        {
            get => _branches;
            set => SetProperty(ref _branches, value, onChanged: () => { ItemsSubject.OnNext(value); });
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
            // While a refresh is running, later calls return at once and do not wait for it or
            // queue another load.
            if (!IsBusy)
            {
                IsBusy = true;
                if (!String.IsNullOrEmpty(_branchHelper.Branch))
                {
                    // The placeholder entry carries only the branch as DataLogical, with "NA" as
                    // its company description.
                    var items = new List<LogicalWithDetail>()
                    {
                        new LogicalWithDetail() { CompanyDescription = "NA", DataLogical = _branchHelper.Branch, }
                    };
                    Items = items;
                }
                else
                {
                    try
                    {
                        Items = await _accountRepository.GetLogicalsWithDetailAsync(_corpIdStore.CorpId);
                    }
                    catch (Exception e)
                    {
                        // Items keeps its previous value when the fetch fails.
                        ItemsSubject.OnError(e);
                    }
                }

                // This line is reached on both paths because the fetch exception is caught, so the
                // store is never left marked busy.
                IsBusy = false;
            }
        }
    }
}
