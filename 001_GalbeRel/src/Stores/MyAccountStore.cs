using System.Net.Http.Headers;
using System.Reactive.Subjects;
using DALVIRA.Mobile.Shared.Data;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    /// <summary>
    /// Logs in through the account repository: the token goes on the shared HttpClient, the
    /// credentials are remembered, and the app goes to the customer's home or to the customer search.
    /// </summary>
    public class MyAccountStore : IMyAccountStore
    {
        private readonly IAccountRepository _accountRepository;
        private readonly IAccountHelper _accountHelper;
        private readonly ICorpIdStore _corpIdStore;
        private readonly HttpClient _httpClient;

        public MyAccountStore(IAccountRepository accountRepository, IAccountHelper accountHelper, ICorpIdStore corpIdStore, HttpClient httpClient)
        {
            _accountRepository = accountRepository;
            _accountHelper = accountHelper;
            _corpIdStore = corpIdStore;
            _httpClient = httpClient;
        }

        public IEnumerable<string> RegistrationEmails { get; set; } = Enumerable.Empty<string>();

        /// <summary>
        /// Emits once the token is on the HttpClient: the stores that need a log in load then.
        /// </summary>
        public ReplaySubject<bool> LoggedInSubject { get; } = new ReplaySubject<bool>(1);

        /// <summary>
        /// False on a failed log in; a rejected verification code throws, as its callers count it.
        /// </summary>
        public async Task<bool> LoginAsync(LoginModel loginModel, bool passwordIsVerificationCode = false)
        {
            try
            {
                return await LoginThrowExceptionOnFailure(loginModel, passwordIsVerificationCode);
            }
            catch (Exception) when (!passwordIsVerificationCode)
            {
                return false;
            }
        }

        public async Task<bool> LoginThrowExceptionOnFailure(LoginModel loginModel, bool passwordIsVerificationCode = false)
        {
            _corpIdStore.UserCheck(loginModel);
            _httpClient.DefaultRequestHeaders.Authorization = null;

            LoginInfo loginInfo;
            try
            {
                loginInfo = await _accountRepository.MobileLoginAsync(loginModel);
            }
            catch (ApiException e)
            {
                throw new Exception(ApiErrorMessage(e), e);
            }

            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", loginInfo.Token);
            App.Current.SetPasswordMeetsRequirements(loginInfo.PasswordMeetsRequirements);
            App.Current.IsEmployee = loginModel.IsCustomer == false;
            App.DataLogical = loginModel.DataLogical;
            LoggedInSubject.OnNext(true);

            if (!passwordIsVerificationCode)
                await _accountHelper.SaveAsync(loginModel);

            await BrilalinNavigation.Instance.GoToAsync(App.Current.IsEmployee ? "//search" : "//main/home");
            return true;
        }

        public async void Logout()
        {
            try
            {
                await _accountRepository.LogoutAsync();
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e.ToString());
            }

            _httpClient.DefaultRequestHeaders.Authorization = null;
            App.Current.IsEmployee = false;

            // The next user starts with empty stores and pages built over them, at //login.
            ViewModelLocator.Initialize();
            App.Current.Windows[0].Page = new AppShell();
        }

        public Task<LoginModel> GetCredentialsAsync()
        {
            return _accountHelper.GetAsync();
        }

        public void DeleteCredentials()
        {
            _accountHelper.Delete();
        }

        private static string ApiErrorMessage(ApiException e)
        {
            try
            {
                var body = Newtonsoft.Json.Linq.JObject.Parse(e.Response);
                return (string)body["ExceptionMessage"] ?? (string)body["Message"] ?? e.Message;
            }
            catch (Exception)
            {
                return e.Message;
            }
        }
    }
}
