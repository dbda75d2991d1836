/*
 * The contract for exporting web transactions, with a separate method for payment transactions;
 * each gives a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions
{
	public interface ITransactionExportHelper
	{
		Task<bool> ExportTransactionsAsync(IEnumerable<WebTransaction> webTransactions);

		Task<bool> ExportPaymentTransactionsAsync(IEnumerable<WebTransaction> webTransactions);
	}
}
