/*
 * Contract for exporting web transactions in general or payment form, each returning the
 * TransactionsSubMenuResponse type nested in TransactionsSubMenu.
 */
using NorriMex.AppWebApi;
using GalbeRel.Views.Transactions;

namespace GalbeRel.Views.Transactions
{
    public interface ITransactionSubMenuHelper
    {
        Task<TransactionsSubMenu.TransactionsSubMenuResponse> ExportTransactionsAsync(IEnumerable<WebTransaction> webTransactions);
        Task<TransactionsSubMenu.TransactionsSubMenuResponse> ExportPaymentTransactionsAsync(IEnumerable<WebTransaction> webTransactions);
    }
}
