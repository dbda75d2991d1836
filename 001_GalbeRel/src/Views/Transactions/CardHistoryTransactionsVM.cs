/*
 * Loads and exposes the detail rows behind one history transaction for a modal view. The
 * constructor stores the transaction, repository and customer store, then starts an unawaited
 * load. That load shows a busy state and asks the repository for detail rows keyed by the current
 * customer and the transaction's fields. Failures are logged and shown as an alert. A cancel
 * command closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using Command = Microsoft.Maui.Controls.Command;
using WebTransaction = NorriMex.AppWebApi.WebTransaction;

namespace GalbeRel.Views.Transactions;

class CardHistoryTransactionsVM : BaseViewModel
    {
        private IEnumerable<WebTransaction> _webTransactions;
        private const string GETTING_HISTORY = "Getting History";
        private const string EXPORTING_HISTORY = "Exporting History";

        protected readonly WebTransaction _transaction;
        protected readonly IHistoryRepository _historyRepository;
        protected readonly ICustomerStore _customerStore;


        public CardHistoryTransactionsVM(WebTransaction transaction, IHistoryRepository historyRepository, ICustomerStore customerStore)
        {
            _transaction = transaction;
            _historyRepository = historyRepository;
            _customerStore = customerStore;

            // Needs a non-null transaction, since Desc is read before loading starts.
            Title = "History Detail • " + _transaction.Desc;

            // Runs without being awaited, so the constructor returns before data arrives.
            // Transactions stays null until the call finishes, and the setter then notifies the
            // view.
            init();
        }

        private async void init()
        {
            try
            {
                IsBusy = true;

                Transactions = await getTransactions();
            }
            catch (Exception e)
            {
                ErrorLogger.LogError($"History Transactions get transaction api call error: {e}");
                await BrilalinAlerts.Instance.DisplayAlert("Error While Fetching Records", "Error While Fetching Records", "Done");
            }
            finally
            {
                // Clears the busy flag after both success and failure, so the view never stays
                // stuck in its loading state.
                IsBusy = false;
            }
        }

        private string _busyMessage = string.Empty;
        public string BusyMessage
        {
            get { return _busyMessage; }
            set
            {
                SetProperty(ref _busyMessage, value);
            }
        }

        private string _title = "Transaction Detail";        
        public string DetailTitle
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
            }
        }


        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                // The command is built on first access and then reused for every later access.
                return _cancelCommand ??= new Command(() =>
                {
                    CancelAction();
                });
            }
        }

        protected virtual async void CancelAction()
        {
            await BrilalinNavigation.Instance.PopModalAsync();
        }

        /// <summary>
        /// Virtual so a subclass can fetch rows another way; init uses whatever this returns.
        /// </summary>
        protected virtual async Task<IEnumerable<WebTransaction>> getTransactions()
        {
            BusyMessage = GETTING_HISTORY;
            // The customer store's Item must already be set here. A missing transaction date is
            // sent as its type's default value.
            return await _historyRepository.GetCustomerHistoryDetailAsync(_customerStore.Item.BranchCustId, _transaction.RefNo, _transaction.Date.GetValueOrDefault(), _transaction.Tran);
        }

        public IEnumerable<WebTransaction> Transactions
        {
            get { return _webTransactions; }
            set
            {
                SetProperty(ref _webTransactions, value);
            }
        }

    }
