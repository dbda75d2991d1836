/*
 * Wraps ContractClient to list a customer's web contracts, building the client per call over the
 * shared HttpClient.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorriMex.AppWebApi;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class ContractRepository : BaseRepository, IContractRepository
    {
        System.Net.Http.HttpClient _client;
        public ContractRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }
        public Task<IEnumerable<ContractWeb>> GetContractsByCustomerWebAsync(string branchCustId)
        {
            ContractClient cc = new ContractClient(_client);
            // The client's task is returned without awaiting, so the caller awaits that same task
            // directly.
            return cc.GetContractsByCustomerWebAsync(branchCustId);
        }
    }
}
