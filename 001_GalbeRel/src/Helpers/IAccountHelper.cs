/*
 * Async contract to load, save and update a LoginModel's password, plus a synchronous Delete.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Helpers
{
    public interface IAccountHelper
    {
        Task<LoginModel> GetAsync();
        Task SaveAsync(LoginModel account);
        void Delete();
        Task<bool> UpdatePasswordAsync(string password);
    }
}
