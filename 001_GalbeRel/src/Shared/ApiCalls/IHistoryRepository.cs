/*
 * Declares history calls: recent transactions, detail lookups keyed by reference or check number
 * with date and transaction code, and text search.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IHistoryRepository
    {
        /// <summary>
        /// Callers that omit the optional arguments pass 100 records and NotesOption._1.
        /// </summary>
        Task<IEnumerable<WebTransaction>> GetRecentHistoryAsync(string branchCustId, int numberOfRecords = 100, NotesOption selectedNoteOption = NotesOption._1);
        Task<IEnumerable<WebTransaction>> GetCustomerHistoryDetailAsync(string branchCustId, string refNum, DateTime date, string tran);
        Task<IEnumerable<WebTransaction>> GetCustomerHistoryPaymentDetailAsync(string branchCustId, string checkNum, DateTime date, string tran);
        Task<IEnumerable<WebTransaction>> SearchHistoryWeb(string branchCustId, string filterText);
    }
}
