/*
 * Shows the customer's transaction history and lets the user open, search, filter, switch view and
 * export it. Each customer emitted by the customer store reloads up to 100 recent items with the
 * current notes option. The loaded list is also kept as a JSON string, so it can be rebuilt after
 * a search. Selecting a row, or using the card command, puts the serialized transaction into a
 * query for one of three detail routes and then clears the selection. The grid and card-list flags
 * flip together, and share hands the current list to the export helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ObservableExtensions = System.ObservableExtensions;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.Transactions;
using NorriMex.AppWebApi;
using RalleTra.Shared.Controls;
using Newtonsoft.Json;

namespace GalbeRel.Views.Transactions
{
    public class TransactionsVM : BaseViewModel
    {
        private const string GETTING_HISTORY = "Getting History";
        private const string EXPORTING_HISTORY = "Exporting History";
        private const string NAVIGATING = "Getting";
        private IEnumerable<WebTransaction> _transactions;
        private IEnumerable<WebTransaction> _originalTransactions;
        private WebTransaction _selectedTransaction;
        private WebTransaction _selectedCardTransaction;
        private IAsyncCommand _shareCommand;
        private ICommand _changeViewCommand;
        private ICommand _transactionCardCommand;
        private IAsyncCommand<string> _searchCommand;
        private bool _gridVisibility;
        private readonly ICustomerStore _customerStore;
        private readonly IHistoryRepository _historyRepository;
        private readonly INavigationHelper _navigationHelper;
        private readonly ITransactionExportHelper _transactionExportHelper;
        private readonly ITransactionSubMenuHelper _transactionSubMenuHelper;
        /// <summary>
        /// Set from each customer emission; FilterBy does nothing while it is still empty.
        /// </summary>
        private string _branchCustId = "";
        /// <summary>
        /// JSON snapshot of the last loaded list. ResetTransactions and a failed search deserialize
        /// it back into fresh objects.
        /// </summary>
        private string _transactionsJson =  "";
        /// <summary>
        /// The card list starts visible and the grid hidden, and changeVisibility flips both, so
        /// exactly one of them is visible.
        /// </summary>
        private bool _listVisibility = true;
        private string _busyMessage = string.Empty;
        private bool _isToolbarPickerVisible;
        /// <summary>
        /// Starts on "Transactions", which getNotesOption maps to NotesOption._1.
        /// </summary>
        private string _selectedNotesOptionPickerValue = TRANSACTIONS_ONLY;
        private const string ALL = "All";
        private const string TRANSACTIONS_ONLY = "Transactions";
        private const string NOTES_ONLY = "Notes";

        public TransactionsVM(ICustomerStore customerStore, IHistoryRepository historyRepository, INavigationHelper navigationHelper, ITransactionExportHelper transactionExportHelper, ITransactionSubMenuHelper transactionSubMenuHelper)
        {
            _customerStore = customerStore;
            _historyRepository = historyRepository;
            _navigationHelper = navigationHelper;
            _transactionExportHelper = transactionExportHelper;
            _transactionSubMenuHelper = transactionSubMenuHelper;
            // init is not awaited, and the history loading happens in its subscription callback.
            init();
        }

        private async Task init()
        {
            IsBusy = true;
            try
            {
                BusyMessage = GETTING_HISTORY;
                // The callback runs for each customer the store emits and reloads history for that
                // customer.
                ObservableExtensions.Subscribe(_customerStore.ItemSubject, async c =>
                {
                    try
                    {
                        IsBusy = true;
                        _branchCustId = c.BranchCustId;
                        IsToolbarPickerVisible = App.Current.IsEmployee;
                        // Loads 100 items with the notes option selected in the picker at the time
                        // of the emission.
                        Transactions = await _historyRepository.GetRecentHistoryAsync(_branchCustId, 100, getNotesOption());
                        _transactionsJson = JsonConvert.SerializeObject(Transactions);
                        // Round-tripping through JSON gives _originalTransactions its own copies,
                        // separate from the objects bound to Transactions.
                        _originalTransactions = JsonConvert.DeserializeObject<IEnumerable<WebTransaction>>(_transactionsJson);
                    }
                    catch (Exception e)
                    {
                        ErrorLogger.LogError(e.ToString());
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                });
            }
            catch (Exception e)
            {
                // This catch only sees errors from setting up the subscription; errors inside the
                // callback are logged there.
                ErrorLogger.LogError($"Get History Error: {e}");
                throw;
            }
        }

        public void StopBusyIndicator()
        {
            IsBusy = false;
        }
        
        public IEnumerable<WebTransaction> Transactions
        {
            get => _transactions;
            set => SetProperty(ref _transactions, value);
        }

        public WebTransaction SelectedTransaction
        {
            get => _selectedTransaction;
            // Each new value runs handleSelectionChanged, which navigates and then sets this back
            // to null.
            set => SetProperty(ref _selectedTransaction, value, async () =>
            {
                await handleSelectionChanged(value);
            });
        }
        
        public WebTransaction SelectedCardTransaction
        {
            get => _selectedCardTransaction;
            set => SetProperty(ref _selectedCardTransaction, value, async () =>
            {
                await handleCardTransaction(value);
            });
        }

        public string BusyMessage
        {
            get => _busyMessage;
            set => SetProperty(ref _busyMessage, value);
        }
        
        private async Task handleSelectionChanged(WebTransaction transaction)
        {
            // The 200 ms wait comes before the busy state and the null check. The check reads the
            // field, so a selection cleared during the wait does not navigate.
            await Task.Delay(200);
            IsBusy = true;
            if (_selectedTransaction != null)
            {
                BusyMessage = "Getting " + transaction.Desc;
                string transObjectString = JsonConvert.SerializeObject(transaction);
                // EscapeDataString encodes characters such as &, = and quotes in the JSON, so the
                // whole string stays one query value.
                transObjectString = Uri.EscapeDataString(transObjectString);

                // Note items are checked first, so a note whose Tran is "6" or "7" still opens the
                // notes view.
                if (transaction.IsNoteItem)
                {
                    await _navigationHelper.GoToAsync("cardnotesdetailview?transactionjson=" + transObjectString);
                }
                else if (transaction.Tran == "6" || transaction.Tran == "7") // Payment Transactions
                {
                    await _navigationHelper.GoToAsync("paymenttransactionsview?transactionjson=" + transObjectString);
                }
                else
                {
                    await _navigationHelper.GoToAsync("historytransactionsview?transactionjson=" + transObjectString);
                }
                
                // Clearing the selection lets the same row be picked again. If the setter's
                // callback runs for null, the field check above skips navigation.
                SelectedTransaction = null;
            }

            IsBusy = false;
        }
        
        private async Task handleCardTransaction(WebTransaction transaction)
        {
            // Called from TransactionCardCommand, the field is still null. The item is stored
            // directly, bypassing the setter and its callback, so the check below passes.
            if (transaction != null && _selectedCardTransaction == null)
            {
                _selectedCardTransaction = transaction;
            }
            await Task.Delay(200);
            IsBusy = true;
            if (_selectedCardTransaction != null)
            {
                BusyMessage = "Getting " + transaction.Desc;
                string transObjectString = JsonConvert.SerializeObject(transaction);
                transObjectString = Uri.EscapeDataString(transObjectString);

                if (transaction.IsNoteItem)
                {
                    await _navigationHelper.GoToAsync("cardnotesdetailview?transactionjson=" + transObjectString);
                }
                else if (transaction.Tran == "6" || transaction.Tran == "7") // Payment Transactions
                {
                    // Payment and other items go to card-specific routes, while notes share the
                    // route used by the list view.
                    await _navigationHelper.GoToAsync("cardpaymenttransactionsview?transactionjson=" + transObjectString);
                }
                else
                {
                    await _navigationHelper.GoToAsync("cardhistorytransactionsview?transactionjson=" + transObjectString);
                }
                
                SelectedCardTransaction = null;
            }

            IsBusy = false;
        }

        public bool IsDataGridVisible
        {
            get => _gridVisibility;
            set => SetProperty(ref _gridVisibility, value);
        }

        public bool IsCardListVisible
        {
            get => _listVisibility;
            set => SetProperty(ref _listVisibility, value);
        }

        public void ResetTransactions()
        {
            // Deserializing gives new objects each time, so changes to a displayed list never
            // reach the snapshot.
            Transactions = JsonConvert.DeserializeObject<IEnumerable<WebTransaction>>(_transactionsJson);
        }

        public IAsyncCommand<string> SearchCommand
        {
            get
            {
                if (_searchCommand == null)
                {
                    _searchCommand = new AsyncCommand<string>(x => searchAction(x));
                }

                return _searchCommand;
            }
        }

        private async Task searchAction(string filter)
        {
            IsBusy = true;
            BusyMessage = "Please Wait";
            try
            {
                // The alert helper is resolved from ViewModelLocator here instead of coming
                // through the constructor.
                IAlertHelper alertHelper = ViewModelLocator.Resolve<IAlertHelper>();
                IEnumerable<WebTransaction> searchResult = await _historyRepository.SearchHistoryWeb(_branchCustId, filter);
                // An empty result keeps the current list and only shows a toast. Otherwise the
                // list is replaced, so 3 hits show "3 Matches" and 1 hit shows "One Match".
                if (!searchResult.Any())
                {
                    await alertHelper.DisplayToastAsync("No Results Found", 3000);
                    return;
                }
                
                Transactions = searchResult;
                await alertHelper.DisplayToastAsync(searchResult.Count() == 1
                    ? "One Match"
                    : $"{searchResult.Count()} Matches", 3000);
            }
            catch (Exception e)
            {
                ErrorLogger.LogError($"Search History Error: {e}");
                // On failure the list is rebuilt from the snapshot.
                Transactions = JsonConvert.DeserializeObject<IEnumerable<WebTransaction>>(_transactionsJson);
            }
            finally
            {
                IsBusy = false;
            }
        }
        
        public ICommand TransactionCardCommand
        {
            get
            {
                if (_transactionCardCommand==null)
                {
                    // The command parameter is cast to WebTransaction, and the returned task is
                    // not awaited.
                    _transactionCardCommand = new Command(x => handleCardTransaction(x as WebTransaction));
                }

                return _transactionCardCommand;
            }
        }
        
        public ICommand ChangeViewCommand
        {
            get
            {
                if (_changeViewCommand==null)
                {
                    _changeViewCommand = new Command(x => changeVisibility());
                }

                return _changeViewCommand;
            }
        }
        private void changeVisibility()
        {
            // IsBusy is set and cleared within the same synchronous call.
            IsBusy = true;
            IsDataGridVisible = !IsDataGridVisible;
            IsCardListVisible = !IsCardListVisible;
            IsBusy = false;
        }
        
        public bool IsToolbarPickerVisible
        {
            get => _isToolbarPickerVisible;
            set => SetProperty(ref _isToolbarPickerVisible, value);
        }

        /// <summary>
        /// The picker offers the options in the order Transactions, Notes, All.
        /// </summary>
        public IList<string> TransactionsPicklistOptions { get; } = new List<string> { TRANSACTIONS_ONLY, NOTES_ONLY, ALL };

        public string SelectedNotesOptionPickerValue
        {
            get => _selectedNotesOptionPickerValue;
            set => SetProperty(ref _selectedNotesOptionPickerValue, value);
        }

        private NotesOption getNotesOption()
        {
            // "All" maps to _0 and "Notes" to _2. "Transactions" or any other text maps to _1.
            switch (SelectedNotesOptionPickerValue)
            {
                case ALL:
                    return NotesOption._0;
                case NOTES_ONLY:
                    return NotesOption._2;
                default:
                    return NotesOption._1;
            }
        }

        public async Task FilterBy()
        {
            // Returns at once until the first customer has arrived and set _branchCustId.
            if (string.IsNullOrEmpty(_branchCustId))
            {
                return;
            }

            IsBusy = true;
            BusyMessage = GETTING_HISTORY;
            try
            {
                Transactions = await _historyRepository.GetRecentHistoryAsync(_branchCustId, 100, getNotesOption());
                // Refreshes the JSON snapshot, but _originalTransactions keeps the list from the
                // last customer emission.
                _transactionsJson = JsonConvert.SerializeObject(Transactions);
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e.ToString());
            }
            finally
            {
                IsBusy = false;
            }
        }

        public async Task ShowMoreAsync()
        {
            var response = await _transactionSubMenuHelper.ExportTransactionsAsync(Transactions);
            // The submenu helper gets the current list, and only its IsToggleViewSelected answer
            // is acted on here.
            if (response.IsToggleViewSelected)
            {
                changeVisibility();
            }
        }

        public IAsyncCommand ShareCommand
        {
            get
            {
                if (_shareCommand == null)
                {
                    _shareCommand = new AsyncCommand(() => shareAsync());
                }

                return _shareCommand;
            }
        }

        private async Task shareAsync()
        {
            IsBusy = true;
            BusyMessage = EXPORTING_HISTORY;
            try
            {
                await _transactionExportHelper.ExportTransactionsAsync(Transactions);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
