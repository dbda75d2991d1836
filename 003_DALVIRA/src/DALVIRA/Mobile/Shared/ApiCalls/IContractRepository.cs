/*
 * Declares the single lookup of contracts by customer that ContractRepository implements, plus
 * Dispose.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface IContractRepository : IDisposable
    {
        Task<IEnumerable<ContractWeb>> GetContractsByCustomerWebAsync(string branchCustId);
    }
}
