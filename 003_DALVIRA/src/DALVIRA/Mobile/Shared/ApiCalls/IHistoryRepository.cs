/*
 * Declares asynchronous queries that return WebTransaction sequences for one branch customer:
 * recent entries, detail lookups by reference or check number plus date and tran, and a free-text
 * search.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface IHistoryRepository
    {
        /// <summary>
        /// Callers who leave out the count get 100 records.
        /// </summary>
        Task<IEnumerable<WebTransaction>> GetRecentHistoryAsync(string branchCustId, int numberOfRecords = 100);

        Task<IEnumerable<WebTransaction>> GetCustomerHistoryDetailAsync(string branchCustId, string refNum, DateTime date, string tran);

        Task<IEnumerable<WebTransaction>> GetCustomerHistoryPaymentDetailAsync(string branchCustId, string checkNum, DateTime date, string tran);

        Task<IEnumerable<WebTransaction>> SearchHistoryWeb(string branchCustId, string filterText);
    }
}
