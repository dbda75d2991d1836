using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    /// <summary>
    /// The dealer's corporate id from the app's settings.
    /// </summary>
    public class CorpIdStore : ICorpIdStore
    {
        public string CorpId => ViewModelLocator.Settings?["CorpId"] ?? string.Empty;

        /// <summary>
        /// Puts the corporate id on a log in, where the reset flow reads it back.
        /// </summary>
        public void UserCheck(LoginModel loginModel)
        {
            if (string.IsNullOrEmpty(loginModel.CustID))
                loginModel.CustID = CorpId;
        }
    }
}
