/*
 * Loads payment detail rows for one history transaction of the customer held in the customer
 * store, and exports the loaded list through the submenu helper, showing a busy message during
 * each step.
 */
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions;
public class PaymentTransactionsVM : HistoryTransactionsVM
{
    private const string GETTING_PAYMENTS = "Getting Payments";
    private const string EXPORTING_PAYMENTS = "Exporting Payments";
    public PaymentTransactionsVM(WebTransaction transaction, IHistoryRepository historyRepository, ICustomerStore customerStore, ITransactionSubMenuHelper transactionExportHelper) : base(transaction, historyRepository, customerStore, transactionExportHelper)
    {
    }

    protected async override Task<IEnumerable<WebTransaction>> GetTransactions()
    {
        BusyMessage = GETTING_PAYMENTS;
        // A transaction without a date sends the default DateTime rather than failing.
        return await _historyRepository.GetCustomerHistoryPaymentDetailAsync(_customerStore.Item.BranchCustId, _transaction.CheckNo, _transaction.Date.GetValueOrDefault(), _transaction.Tran);
    }

    protected async override Task shareAsync()
    {
        IsBusy = true;
        BusyMessage = EXPORTING_PAYMENTS;

        // Exports the Transactions already loaded, not a fresh query.
        await _transactionSubMenuHelper.ExportPaymentTransactionsAsync(this.Transactions);

        IsBusy = false;
    }
}
