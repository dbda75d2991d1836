/*
 * Stores one saved log in as JSON under a single secure-storage key. Reads return null when
 * nothing is stored, and a password change rewrites the whole record.
 */
using NorriMex.AppWebApi;
using Newtonsoft.Json;

namespace GalbeRel.Helpers
{
    /// <summary>
    /// Keeps the last log in in the device's secure storage.
    /// </summary>
    public class AccountHelper : IAccountHelper
    {
        private const string AccountKey = "account";

        public async Task<LoginModel> GetAsync()
        {
            var json = await SecureStorage.Default.GetAsync(AccountKey);
            // An absent or empty stored value means no saved log in, so null is returned without
            // deserializing.
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<LoginModel>(json);
        }

        public Task SaveAsync(LoginModel account)
        {
            return SecureStorage.Default.SetAsync(AccountKey, JsonConvert.SerializeObject(account));
        }

        public void Delete()
        {
            SecureStorage.Default.Remove(AccountKey);
        }

        /// <summary>
        /// Returns false without writing anything when no log in is saved; otherwise only Password
        /// changes and the record is saved again.
        /// </summary>
        public async Task<bool> UpdatePasswordAsync(string password)
        {
            var account = await GetAsync();
            if (account == null)
                return false;

            account.Password = password;
            await SaveAsync(account);
            return true;
        }
    }
}
