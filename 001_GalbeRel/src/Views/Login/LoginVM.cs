/*
 * Backs the login screen: it loads branches from the branches store, restores saved credentials,
 * and submits logins through the account store. Initialize subscribes to the branch stream, and
 * each emission sets Branches, auto-selects a lone branch, starts an API version fetch, restores
 * stored credentials into _loginData and forwards any leftover crash log. Login validates the
 * Required properties, copies the form into _loginData, publishes it to App globals and calls the
 * store, counting failures whose message mentions an invalid login. After three such failures for
 * a customer it starts a password reset or opens registration. IsBusy is raised during setup,
 * cleared once credentials load, and also blocks overlapping logins.
 */
using System.Windows.Input;
using System.ComponentModel.DataAnnotations;
using NorriMex.AppWebApi;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using System.Diagnostics;
using GalbeRel.Helpers;
using GalbeRel.Views.Login.ForgotPassword;
using GalbeRel.Views.Login.Register;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Shared.Models;
using Newtonsoft.Json;
using GalbeRel.Shared.Data;
using System.Reactive.Linq;

namespace GalbeRel.Views.Login;

public class LoginVM : BaseViewModel
{
    /// <summary>
    /// Working credential model, filled by loginInit from storage (or a new empty model) and
    /// overwritten field by field on each Login, so Login relies on loginInit having run first.
    /// </summary>
    private LoginModel _loginData;
    private IEnumerable<LogicalWithDetail> _branches;
    private bool _showInvalidMessage;
    private bool _showCorpName = true;
    private ICommand _loginCommand;
    /// <summary>
    /// Counts failures whose message contains "invalid login"; it is reset to zero on success or
    /// after a password reset attempt.
    /// </summary>
    private int _loginAttempts;
    private bool _isCustomer = true;

    private string _userName;

    [Required(ErrorMessage = "Username is required")]
    public string UserName
    {
        get => _userName;
        set => SetProperty(ref _userName, value);
    }   

    private string _password;

    [Required(ErrorMessage = "Password is required")]
    public string Password
    {
        get => _password;
        set => SetProperty(ref _password, value);
    }

    private LogicalWithDetail _selectedBranch;

    [Required(ErrorMessage = "Branch is required")]
    public LogicalWithDetail SelectedBranch
    {
        get => _selectedBranch;
        set => SetProperty(ref _selectedBranch, value);
    }


    private string _apiVersion;

    /// <summary>
    /// With Branches null the lifted comparison yields false, so the picker shows only when there
    /// are at least two branches.
    /// </summary>
    public bool ShowBranches => Branches?.Count() > 1;
    public IEnumerable<LogicalWithDetail> Branches
    {
        get => _branches;
        // ShowBranches is derived from Branches, so its change must be raised here for bindings to
        // refresh.
        set => SetProperty(ref _branches, value, () => OnPropertyChanged(nameof(ShowBranches)));
    }

    public bool ShowInvalidMessage
    {
        get => _showInvalidMessage;
        set => SetProperty(ref _showInvalidMessage, value);
    }

    public bool ShowCorpName
    {
        get => _showCorpName;
        set => SetProperty(ref _showCorpName, value);
    }

    readonly IMyAccountStore _myAccountStore;
    readonly IBranchesStore _branchesStore;

    ICustomerRepository _customerRepository;

    public bool IsCustomer
    {
        get => _isCustomer;
        set => SetProperty(ref _isCustomer, value);
    }

    public string ApiVersion 
    {
        get => _apiVersion;
        set => SetProperty(ref _apiVersion, value);
    }

    public LoginVM(IMyAccountStore myAccountStore, IBranchesStore branchesStore, ICustomerRepository customerRepository)
    {
        _myAccountStore = myAccountStore;
        _branchesStore = branchesStore;
        _customerRepository = customerRepository;

        Initialize();
    }

    void Initialize()
    {
        _loginAttempts = 0;
        // Stays true until loginInit finishes or the branch stream reports an error.
        IsBusy = true;

        _showCorpName = !(string.IsNullOrEmpty("Northwind Farm Systems, Inc"));

        // Everything below runs once per emission, so credentials are restored and crash logs
        // checked again whenever the branch list is republished.
        _branchesStore.ItemsSubject.Subscribe((b) =>
        {
            Branches = b;

            //automatically select the branch when there's just one, as there's no room to select it
            if(Branches?.Count() == 1)
            {
                SelectedBranch = Branches.First();
            }

            // Not awaited; the version arrives later, and with no branches the call gets an empty
            // data logical.
            GetApiVersionAsync(Branches?.FirstOrDefault()?.DataLogical ?? "");

            // Runs after Branches is set, so the saved branch can be matched against the list that
            // just arrived.
            loginInit();

            trySendCrashlogs();

        },(err)=>
        {
            // Clears IsBusy here because loginInit, which normally clears it, never runs on this
            // path.
            BrilalinAlerts.Instance.DisplayAlert("Branch Error", "A fatal error has ocurred. Please close out of the app and try again.", "Done");

            IsBusy = false;
        });
    }

    /// <summary>
    /// Reads a crash log left by an earlier run, copies it into the local log file first, then
    /// forwards it and deletes it; any failure still tries to delete the file so it is not
    /// processed again.
    /// </summary>
    private void trySendCrashlogs()
    {
        try
        {
            string crashlogContents;
            string fullCrashlogPath = Path.Combine(FileSystem.Current.AppDataDirectory, SharedConstants.CRASHLOG_FILENAME);

            if (File.Exists(fullCrashlogPath))
            {
                crashlogContents = File.ReadAllText(fullCrashlogPath);
                logCrashlogToLocalLogfile(crashlogContents);

                UnhandledExceptionPayload crashlogPayload = JsonConvert.DeserializeObject<UnhandledExceptionPayload>(crashlogContents);

                // The payload is only written to the action log, not sent as a normal error.
                ErrorLogger.LogError(crashlogPayload, logToActionLogonly: true);
                File.Delete(fullCrashlogPath); //delete file after success
            }
        }
        catch (Exception err)
        {
            ErrorLogger.LogError(err.ToString());
            try
            {
                //contents were already appended to the local logfile, so remove the stored crash log
                File.Delete(Path.Combine(FileSystem.Current.AppDataDirectory, SharedConstants.CRASHLOG_FILENAME));
            }
            catch (Exception deleteErr)
            {
                Debug.WriteLine($"Crashlog delete error: {deleteErr}");
            }
        }
    }

    /// <summary>
    /// Appends with a separator line when the log file exists, otherwise creates it with just the
    /// crash log.
    /// </summary>
    private void logCrashlogToLocalLogfile(string serializedCrashlog)
    {
        string fullLogfilePath = Path.Combine(FileSystem.Current.AppDataDirectory, SharedConstants.LOGFILE_FILENAME);
        if (File.Exists(fullLogfilePath))
            File.AppendAllText(fullLogfilePath, "\n ------NEW LOG------ \n" + serializedCrashlog);
        else
            File.WriteAllText(fullLogfilePath, serializedCrashlog);
    }

    /// <summary>
    /// async void, so callers cannot await it; a failed lookup shows "0.0" instead of leaving the
    /// old value.
    /// </summary>
    private async void GetApiVersionAsync(string dataLogical)
    {
        try
        {
            ApiVersion = await _customerRepository.GetApiVersionAsync(dataLogical, "SUPPORT");
        }
        catch
        {
            ApiVersion = "0.0";
        }
    }

    /// <summary>
    /// async void started from the subscription; its finally block is what ends the busy state set
    /// in Initialize.
    /// </summary>
    private async void loginInit()
    {
        try
        {
            _loginData = await _myAccountStore.GetCredentialsAsync();

            // Stored credentials for the test data logical are not shown; a fresh empty model is
            // used instead.
            if (_loginData != null && _loginData?.DataLogical != SharedConstants.TEST_DATALOGICAL)
            {
                UserName = _loginData.Username;
                Password = _loginData.Password;
                // A stored null customer flag means an employee login.
                IsCustomer = _loginData.IsCustomer ?? false;
                
                setSelectedBranchFromLoginData();
            }
            else
            {
                _loginData = new LoginModel();
            }

        }
        catch (Exception err)
        {
            _loginData = new LoginModel();
        }
        finally
        {
            IsBusy = false;
        }
    }

    private void setSelectedBranchFromLoginData()
    {
        if(_branches?.Count() > 0)
        {
            // Yields null when the saved data logical matches no branch, which then fails the
            // Required check on SelectedBranch at login.
            SelectedBranch = _branches.FirstOrDefault(b => b.DataLogical == _loginData.DataLogical);
        }
    }

    /// <summary>
    /// Created lazily once and reused; the command discards Login's result.
    /// </summary>
    public ICommand LoginCommand
    {
        get
        {
            if (_loginCommand == null)
            {
                _loginCommand = new Command(async () =>
                {
                    await Login();
                });
            }
            return _loginCommand;
        }
    }

    public async Task AutoLogin()
    {
        await Login();
    }

    /// <summary>
    /// Returns false without contacting the server when validation fails, or when another login is
    /// already running.
    /// </summary>
    public async Task<bool> Login()
	{
        // Validate checks the Required attributes on UserName, Password and SelectedBranch and
        // sets HasErrors.
        Validate();

		if (HasErrors == false)
		{
			bool success = false;
			ShowInvalidMessage = false;

			// Checked after ShowInvalidMessage is cleared but before IsBusy is set, so a second
			// tap while busy returns false.
			if (IsBusy) return success;
            IsBusy = true;
			try
			{
                _loginData.Username = UserName;
                _loginData.Password = Password;
                _loginData.DataLogical = SelectedBranch?.DataLogical;
                _loginData.IsCustomer = _isCustomer;
                
                // Globals are set before the call, so they hold the attempted values even if the
                // login fails.
                setGlobals();
                await _myAccountStore.LoginThrowExceptionOnFailure(_loginData, false);
				success = true;
                _loginAttempts = 0;
			}
			catch (Exception err)
			{
                // Case-insensitive match; other errors still set the message but do not count
                // toward the limit.
                if (err.Message.ToLower().Contains("Invalid Login".ToLower()))
                    _loginAttempts++;

                LoginResponseMessage = err.Message;

				// For example, three invalid-login failures in a row bring the count to 3. If the
				// reset flow then reaches the email branch, the count goes back to 0. On the
				// registration or alert branches it stays at 3 or more, so the next failed attempt
				// of any kind enters this block again.
				if (IsCustomer && _loginAttempts >= 3 && !success)
				{
                    ViewModelLocator.Initialize();

                    ResetPassword resetPassword = new ResetPassword();

                    if (!String.IsNullOrEmpty(_loginData?.DataLogical))
                    {
                        if (!String.IsNullOrEmpty(_loginData?.CustID))
                        {
                            // A reset is attempted only when the customer has an email address on
                            // record; otherwise the user is sent to registration.
                            if (await resetPassword.DoesCustomerHaveEmailsAvailable(_loginData.DataLogical, UserName, _loginData.CustID))
                            {
                                if (await resetPassword.ResetPasswordAsync(UserName, _loginData.CustID, _loginData.DataLogical))
                                {
                                    _loginAttempts = 0;
                                    // A successful reset counts as success, so no invalid-login
                                    // message is shown.
                                    success = true;
                                }
                                else
                                {
                                    _loginAttempts = 0;
                                }
                            }
                            else
                            {
                                try
                                {
                                    await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new RegisterPage(ViewModelLocator.Resolve<RegisterVM>())));
                                }
                                catch (Exception ex)
                                {
                                    // The locator is reinitialized before the single retry; a
                                    // second failure is only logged.
                                    ViewModelLocator.Initialize();
                                    Debug.WriteLine($"RegisterVM error: {ex}");

                                    //Try pushing one more time
                                    try
                                    {
                                        await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new RegisterPage(ViewModelLocator.Resolve<RegisterVM>())));
                                    }
                                    catch (Exception errFinal)
                                    {
                                        ErrorLogger.LogError(errFinal.ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when the stored model has no CustID, so neither a reset nor
                            // registration can be started.
                            await BrilalinAlerts.Instance.DisplayAlert("Alert", "We're having trouble connecting to the server. Please try again later.", "Done");
                        }
                    }
                    else
                    {
                        await BrilalinAlerts.Instance.DisplayAlert("Alert", "We're having trouble connecting to the server. Please try again later.", "Done");
                    }
                }
            }
            finally
			{
				IsBusy = false;
			}
			// Set after IsBusy is cleared, and only on the validated path; validation failures
			// leave the message unchanged.
			ShowInvalidMessage = !success;
            return success;
		}
        return false;
	}

    ICommand _toggleContactusCommand;
    public ICommand ToggleContactusCommand
    {
        get
        {
            if (_toggleContactusCommand == null)
            {
                _toggleContactusCommand = new Command(() =>
                {
                    showContactusPage();
                });
            }
            return _toggleContactusCommand;
        }
    }

    /// <summary>
    /// Tries navigation once, reinitializes the locator on failure and retries once, ignoring a
    /// second failure.
    /// </summary>
    async void showContactusPage()
    {
        try
        {
            await BrilalinNavigation.Instance.GoToAsync("contactus");
        }
        catch
        {
            ViewModelLocator.Initialize();
            try
            {
                await BrilalinNavigation.Instance.GoToAsync("contactus");
            }
            catch(Exception err)
            {
                //DO nothing
            }
        }
    }

    void setGlobals()
    {
        App.DataLogical = _loginData.DataLogical;
        // CustId takes the entered user name, not the model's CustID.
        App.CustId = _loginData.Username;
    }

    /// <summary>
    /// Default text shown until a failed login replaces it with that exception's message.
    /// </summary>
    string _loginResponseMessage = "Invalid Credentials";
    public string LoginResponseMessage
    {
        get => _loginResponseMessage;
        set
        {
            if(_loginResponseMessage != value)
            {
                SetProperty(ref _loginResponseMessage, value);
            }
        }
    }

    ICommand _toggleLoginCommand;
    /// <summary>
    /// Switches between customer and non-customer login; the value is copied into _loginData on the
    /// next Login.
    /// </summary>
    public ICommand ToggleLoginCommand
    {
        get
        {
            if (_toggleLoginCommand == null)
            {
                _toggleLoginCommand = new Command(() =>
                {
                    IsCustomer = !IsCustomer;
                });
            }
            return _toggleLoginCommand;
        }
    }
}
