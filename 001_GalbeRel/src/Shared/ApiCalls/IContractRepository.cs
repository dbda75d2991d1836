/*
 * Declares one call returning the web contracts for a branch-qualified customer ID.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IContractRepository
    {
        Task<IEnumerable<ContractWeb>> GetContractsByCustomerWebAsync(string branchCustId);
    }
}
