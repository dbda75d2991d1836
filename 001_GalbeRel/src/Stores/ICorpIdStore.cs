/*
 * Exposes a read-only CorpId plus a UserCheck method that takes a login model.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public interface ICorpIdStore
    {
        string CorpId { get; }
        void UserCheck(LoginModel loginModel);
    }
}
