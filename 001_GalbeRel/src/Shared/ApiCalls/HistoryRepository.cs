/*
 * Reads a customer's transaction history from the web API. Each call builds a HistoryClient on the
 * shared HttpClient and returns its task unawaited, so the caller observes both results and
 * failures.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls;
public class HistoryRepository : IHistoryRepository
{
    #region Init

    private HttpClient _client;

    public HistoryRepository(HttpClient client)
    {
        _client = client;
    }
    #endregion Init

    #region Methods

    /// <summary>
    /// When the caller omits them, 100 is sent as the record count and NotesOption._1 as the note
    /// option.
    /// </summary>
    public Task<IEnumerable<WebTransaction>> GetRecentHistoryAsync(string branchCustId, int numberOfRecords = 100, NotesOption selectedNoteOption = NotesOption._1)
    {
        HistoryClient client = new(_client);

        var transactions = client.GetRecentHistoryWebAsync(branchCustId, numberOfRecords, selectedNoteOption);

        return transactions;
    }

    public Task<IEnumerable<WebTransaction>> GetCustomerHistoryDetailAsync(string branchCustId, string refNum, DateTime date, string tran)
    {
        HistoryClient client = new(_client);

        var transactions = client.GetCustomerHistoryDetailAsync(branchCustId, refNum, date, tran);

        return transactions;
    }

    public Task<IEnumerable<WebTransaction>> GetCustomerHistoryPaymentDetailAsync(string branchCustId, string checkNum, DateTime date, string tran)
    {
        // A null check number is replaced with an empty string, so the client always receives a
        // string here.
        checkNum ??= "";

        HistoryClient client = new(_client);

        var transactions = client.GetCustomerHistoryPaymentDetailAsync(branchCustId, checkNum, date, tran);

        return transactions;
    }

    public Task<IEnumerable<WebTransaction>> SearchHistoryWeb(string branchCustId, string filterText)
    {
        HistoryClient client = new(_client);

        // filterText is forwarded exactly as the caller gave it.
        var transactions = client.SearchHistoryWebAsync(branchCustId, filterText);

        return transactions;
    }
    #endregion Methods
}
