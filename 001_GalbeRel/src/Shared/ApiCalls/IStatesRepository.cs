/*
 * Declares one call that returns the list of US states.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IStatesRepository
    {
        Task<IEnumerable<UsState>> GetStatesAsync();
    }
}
