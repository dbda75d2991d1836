/*
 * View model for one selected transaction's payment detail. The constructor stores the transaction
 * and both services, sets the inherited Title, then starts init without waiting for it. init marks
 * the model busy and awaits getTransactions, which queries the history repository with the current
 * customer's branch id and the transaction's check number, date and tran value. Any error is
 * logged and shown as an alert, and IsBusy is cleared in every case. CancelCommand closes the
 * modal page.
 */
using System.Windows.Input;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using GalbeRel.Stores;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions
{
    class CardPaymentTransactionsVM : BaseViewModel
    {
        #region Variables
        private string _busyMessage = string.Empty;
        private IEnumerable<WebTransaction>? _webTransactions;
        private string _title = "Transaction Detail";
        #endregion

        #region Constructor
        public CardPaymentTransactionsVM(WebTransaction transaction, IHistoryRepository historyRepository, ICustomerStore customerStore)
        {
            // These must be assigned before init runs, because getTransactions reads all three.
            _transaction = transaction;
            _historyRepository = historyRepository;
            _customerStore = customerStore;
            Title = "History Detail • " + _transaction.Desc;
            // The constructor does not wait here, so Transactions stays null until the load
            // finishes; failures are handled inside init.
            init();
        }
        #endregion
        #region Actions
        const string GETTING_HISTORY = "Getting History";
        const string EXPORTING_HISTORY = "Exporting History";

        #endregion
        #region Protected Functions/Fields/Properties
        protected readonly WebTransaction _transaction;
        protected readonly IHistoryRepository _historyRepository;
        protected readonly ICustomerStore _customerStore;
        /// <summary>
        /// Being async void, any exception must be caught here, since no caller can observe it.
        /// </summary>
        async void init()
        {
            try
            {
                IsBusy = true;
                Transactions = await getTransactions();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError($"History Transactions get transaction api call error: {ex}");
                await BrilalinAlerts.Instance.DisplayAlert("Error While Fetching Records", "Error While Fetching Records", "Done");
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Derived classes can override this to load rows from another source; init assigns the
        /// result to Transactions.
        /// </summary>
        protected virtual async Task<IEnumerable<WebTransaction>> getTransactions()
        {
            BusyMessage = GETTING_HISTORY;
            // A transaction with no date passes default(DateTime), not null.
            return await _historyRepository.GetCustomerHistoryPaymentDetailAsync(_customerStore.Item.BranchCustId,  
                                                                                    _transaction.CheckNo, 
                                                                                    _transaction.Date.GetValueOrDefault(), 
                                                                                    _transaction.Tran);
        }

        #endregion
        #region Public Functions/Fields/Properties
        /// <summary>
        /// Backed by _title, separate from the inherited Title set in the constructor.
        /// </summary>
        public string DetailTitle
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        public IEnumerable<WebTransaction>? Transactions
        {
            get { return _webTransactions; }
            set { SetProperty(ref _webTransactions, value); }
        }
        public string BusyMessage
        {
            get { return _busyMessage; }
            set { SetProperty(ref _busyMessage, value); }
        }
        ICommand? _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                // Created once on first access and reused after that.
                return _cancelCommand ??= new Command(() => CancelAction());
            }
        }
        protected virtual async void CancelAction()
        {
            await BrilalinNavigation.Instance.PopModalAsync();
        }
        #endregion
    }
}
