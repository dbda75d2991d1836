/*
 * Fetches a customer's web contracts by handing the branch customer id to a new ContractClient
 * over the injected HttpClient.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Microsoft.Maui.ApplicationModel;

using GalbeRel.Shared.Data;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public class ContractRepository: IContractRepository
    {
        private HttpClient _client;
        public ContractRepository(HttpClient client)
        {
            _client = client;
        }

        public Task<IEnumerable<ContractWeb>> GetContractsByCustomerWebAsync(string branchCustId)
        {
            // The client's task is returned without being awaited here, so any exception it raises
            // surfaces only when the caller awaits it.
            return new ContractClient(_client).GetContractsByCustomerWebAsync(branchCustId);
        }
    }
}
