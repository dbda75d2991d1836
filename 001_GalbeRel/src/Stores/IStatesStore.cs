/*
 * Gives the states store its own interface for the container to resolve.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public interface IStatesStore : IStore<IEnumerable<UsState>>
    {
    }
}
