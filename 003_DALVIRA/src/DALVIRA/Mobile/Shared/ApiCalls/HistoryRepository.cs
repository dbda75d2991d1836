/*
 * Reads a customer's transaction history: recent entries, detail for one transaction, payment
 * detail and a text search, each through a HistoryClient built per call. The class does not derive
 * from BaseRepository, so it holds no handle and defines no Dispose method.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class HistoryRepository : IHistoryRepository
    {
        System.Net.Http.HttpClient _client;
        public HistoryRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Callers that omit numberOfRecords ask for 100 entries.
        /// </summary>
        public Task<IEnumerable<WebTransaction>> GetRecentHistoryAsync(string branchCustId, int numberOfRecords = 100)
        {
            var hc = new HistoryClient(_client);
            return hc.GetRecentHistoryWebAsync(branchCustId, numberOfRecords);
        }

        public Task<IEnumerable<WebTransaction>> GetCustomerHistoryDetailAsync(string branchCustId, string refNum, DateTime date, string tran)
        {
            var hc = new HistoryClient(_client);
            return hc.GetCustomerHistoryDetailAsync(branchCustId, refNum, date, tran);
        }

        public Task<IEnumerable<WebTransaction>> GetCustomerHistoryPaymentDetailAsync(string branchCustId, string checkNum, DateTime date, string tran)
        {
            var hc = new HistoryClient(_client);
            // A null check number is replaced by an empty string before the call, so the request
            // never carries null for it.
            if (checkNum == null)
                checkNum = "";
            return hc.GetCustomerHistoryPaymentDetailAsync(branchCustId, checkNum, date, tran);
        }

        public Task<IEnumerable<WebTransaction>> SearchHistoryWeb(string branchCustId, string filterText)
        {
            var hc = new HistoryClient(_client);
            return hc.SearchHistoryWebAsync(branchCustId, filterText);
        }
    }
}
