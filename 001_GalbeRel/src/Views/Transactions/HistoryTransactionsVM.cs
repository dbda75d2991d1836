/*
 * View model for the detail records of one past transaction belonging to the current customer,
 * with an option to export them. The constructor stores its dependencies, builds the title from
 * the transaction description and starts the load without waiting for it. The load fills
 * Transactions while IsBusy is set, and failures are logged and shown as an alert. ShareCommand
 * passes the loaded records to the submenu helper for export, and BusyMessage tells the loading
 * and exporting phases apart.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using RalleTra.Shared.Controls;

using GalbeRel.Shared;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions;

public class HistoryTransactionsVM : BaseViewModel
{
	private const string GETTING_HISTORY = "Getting History";
	private const string EXPORTING_HISTORY = "Exporting History";
	protected readonly WebTransaction _transaction;
	protected readonly IHistoryRepository _historyRepository;
	protected readonly ICustomerStore _customerStore;
	protected readonly ITransactionSubMenuHelper _transactionSubMenuHelper;

	private IEnumerable<WebTransaction> _webTransactions;

	private string _busyMessage = string.Empty;

	private IAsyncCommand? _shareCommand;

	public HistoryTransactionsVM(WebTransaction transaction,
		IHistoryRepository historyRepository,
		ICustomerStore customerStore,
		ITransactionSubMenuHelper transactionExportHelper)
	{
		_transaction = transaction;
		_historyRepository = historyRepository;
		_customerStore = customerStore;
		_transactionSubMenuHelper = transactionExportHelper;
		Title = "History Detail • " + _transaction.Desc;
		init();
	}

	/// <summary>
	/// Because this is async void, the constructor returns before the records arrive, and
	/// Transactions stays null until the query completes.
	/// </summary>
	async void init()
	{
		try
		{
			IsBusy = true;
			Transactions = await GetTransactions();
		}
		catch (Exception ex)
		{
			ErrorLogger.LogError(ex.ToString());
			await BrilalinAlerts.Instance.DisplayAlert("Error While Fetching Records", "Error While Fetching Records", "Done");
		}
		finally
		{
			IsBusy = false;
		}
	}

	/// <summary>
	/// The query is keyed on the customer's branch id from the store plus this transaction's RefNo,
	/// Date and Tran. A null Date is sent as default(DateTime).
	/// </summary>
	protected virtual async Task<IEnumerable<WebTransaction>> GetTransactions()
	{
		BusyMessage = GETTING_HISTORY;
		return await _historyRepository.GetCustomerHistoryDetailAsync(_customerStore.Item.BranchCustId,
			_transaction.RefNo,
			_transaction.Date.GetValueOrDefault(),
			_transaction.Tran);
	}

	public IEnumerable<WebTransaction> Transactions
	{
		get => _webTransactions;
		set => SetProperty(ref _webTransactions, value);
	}

	public string BusyMessage
	{
		get => _busyMessage;
		set => SetProperty(ref _busyMessage, value);
	}


	public IAsyncCommand ShareCommand
	{
		// The command is created on first access and the same instance is reused after that.
		get => _shareCommand ??= new RalleTra.Shared.Controls.AsyncCommand(() => shareAsync());
	}

	protected virtual async Task shareAsync()
	{
		IsBusy = true;
		BusyMessage = EXPORTING_HISTORY;

		// This exports the records currently held in Transactions.
		await _transactionSubMenuHelper.ExportTransactionsAsync(this.Transactions);

		IsBusy = false;
	}

}
