/*
 * A view model for activating a customer account. On construction it subscribes to the branch
 * store, fills Branches, and picks the branch itself when there is only one. Setting CustomerId
 * asks the repository whether the customer is commercial, which switches the name field's label.
 * SubmitCommand runs SubmitAction, which validates the form, calls RegisterAsync and branches on
 * the result: it may ask for an email, offer a list of masked emails, or take a verification code
 * and log in. Each of these paths can call SubmitAction again with the chosen email. The virtual
 * properties let a derived view model change the texts and the reset flag sent to RegisterAsync.
 */
namespace GalbeRel.Views.Login.Register
{
    using System;
    using System.Net.Http;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Microsoft.Maui;

    using Helpers;
    using Shared.ApiCalls;
    using Stores;
    using ViewModels;
    using NorriMex.AppWebApi;

    using RalleTra.Shared.Controls;

    public class RegisterVM : BaseViewModel
    {
        private string _customerId;
        private string _accountNumber;
        private string _lastName;
        private string _nameLabel;
        private LogicalWithDetail _branch;
        private IEnumerable<LogicalWithDetail> _branches;
        private string _registrationEmail;
        private IAsyncCommand _registerCommand;

        protected readonly ICustomerRepository _customerRepository;
        protected readonly IMyAccountStore _myAccountStore;
        protected readonly ICorpIdStore _corpIdStore;
        protected readonly IBranchesStore _branchStore;
        protected readonly ICompanyStore _companyStore;

        public RegisterVM(
            ICustomerRepository customerRepository,
			IMyAccountStore myAccountStore,
            ICorpIdStore corpIdStore,
            IBranchesStore branchStore,
            ICompanyStore companyStore
        )
        {
            Title = "Activate Account";

            _customerRepository = customerRepository;
			_myAccountStore = myAccountStore;
			_corpIdStore = corpIdStore;
            _branchStore = branchStore;
            _companyStore = companyStore;

            init();
        }

        private async void init()
        {
            // Busy stays on until the first branch list arrives and the onNext callback clears it.
            IsBusy = true;
            try
            {
                _branchStore.ItemsSubject.Subscribe(
                        (branches) =>
                        {
                            // The label is reset to the default each time a new branch list
                            // arrives, because the customer type is not yet known.
                            NameLabel = "Last Name";
                            Branches = branches;

                            // A null or empty list throws instead of leaving the form with no
                            // branch to choose from.
                            if (Branches == null || Branches.Count() == 0)
                            {
                                throw new System.Exception("An error occurred while populating available branches.");
                            }

                            // With exactly one branch it is selected here; ShowBranches is false
                            // in that case, so the user never picks it.
                            if (Branches?.Count() == 1)
                            {
                                Branch = Branches.FirstOrDefault();
                            }

                            IsBusy = false;
                        },
                        async (err) =>
                        {
                            // The onError path tells the user and closes the modal, since
                            // activation cannot go on without branches.
                            await BrilalinAlerts.Instance.DisplayAlert(Title, "An error occurred while populating available branches.", "Done");
                            await BrilalinNavigation.Instance.PopModalAsync();
                        });
            }
            catch(System.Exception e)
            {
                await BrilalinAlerts.Instance.DisplayAlert(Title, "An error occurred while populating available branches.", "Done");
                await BrilalinNavigation.Instance.PopModalAsync();
            }
        }

        public virtual string Message
        {
            get
            {
                return "Please provide the information below for account activation.";
            }
        }

        protected virtual string SubmitErrorMessage
        {
            get
            {
                return "An error occurred during registration.\n\nDouble check your information and try again.";
            }
        }

        /// <summary>
        /// This value is passed as isReset to RegisterAsync, so a derived class can reuse this flow
        /// for password resets.
        /// </summary>
        protected virtual bool IsPasswordReset
        {
            get
            {
                return false;
            }
        }
        protected virtual string ErrorHeader 
        {
            get
            { 
                return "Registration Failed";
            }
        }
        protected virtual string ThankYouEmailPromptHeader 
        {
            get
            { 
                return "Thank you for registering.";
            }
        }

        [Required(ErrorMessage = "Customer ID is required")]
        public string CustomerId
        {
            get { return _customerId; }
            set
            {
                SetProperty(ref _customerId, value, "CustomerId", async () =>
                {
                    // The lookup needs both a customer id and a branch. Before a branch is chosen
                    // the label keeps its value, and the Branch setter does not repeat this check
                    // later.
                    if (CustomerId.Length > 0 && Branch != null)
                    {
                        // Branch and corp id are passed as separate arguments here, while
                        // RegisterAsync receives them joined together.
                        if (await _customerRepository.IsCommercialCustomerAsync(CustomerId, Branch.DataLogical, _corpIdStore.CorpId))
                        {
                            NameLabel = "Company Name";
                        }
                        else
                        {
                            NameLabel = "Last Name";
                        }
                    }
                });
            }
        }

        [Required(ErrorMessage = "Account Number is required")]
        public string AccountNumber
        {
            get { return _accountNumber; }
            set { SetProperty(ref _accountNumber, value); }
        }

        [Required(ErrorMessage = "Last Name is required")]
        public string LastName
        {
            get { return _lastName; }
            set { SetProperty(ref _lastName, value); }
        }

        public string NameLabel
        {
            get { return _nameLabel; }
            set { SetProperty(ref _nameLabel, value); }
        }
        
        [Required(ErrorMessage = "Branch is required")]
        public LogicalWithDetail Branch
        {
            get { return _branch; }
            set { SetProperty(ref _branch, value); }
        }

        public IEnumerable<LogicalWithDetail> Branches
        {
            get { return _branches; }
            set
            {
                SetProperty(ref _branches, value, nameof(Branches), () =>
                {
                    // ShowBranches is computed from Branches, so its change must be raised along
                    // with each new list.
                    OnPropertyChanged(nameof(ShowBranches));
                });
            }
        }

        public bool ShowBranches
        {
            get
            {
                // A null Branches makes the lifted comparison null, which reads as false. With 3
                // branches the result is true; with 1 it is false.
                return Branches?.Count() > 1;
            }
        }

        public IAsyncCommand SubmitCommand
        {
            get 
            {
                // The command is created on first access and then reused.
                if (_registerCommand == null)
                {
                    _registerCommand = new AsyncCommand(() =>
                    {
                        return SubmitAction();
                    });
                }
                return _registerCommand;
            }
        }

        /// <summary>
        /// The command passes no email. The email prompts call this method again with the address
        /// the user supplied.
        /// </summary>
        protected virtual async Task SubmitAction(string email = "")
        {
            // When Validate returns false, no request is made.
            if (!Validate())
                return;

            // The address is kept so that the alerts and the code prompt in loginAttempts can show
            // it masked. On a first submit it is empty.
            _registrationEmail = email;
            // int.Parse throws on non-numeric input such as "12a". "00123" becomes 123.
            var result = await _customerRepository.RegisterAsync(
                dataLogical: _corpIdStore.CorpId + Branch.DataLogical,
                custId: CustomerId,
                accountNumber: int.Parse(AccountNumber),
                lastName: LastName,
                email: email,
                isReset: IsPasswordReset
            );

            switch (result)
            {
                // Registration needs an email first, so the modal is closed and the user is asked
                // for one. A valid entry submits again.
                case RegisterCustomerV2Result.CommEmailPrompt:
                    await BrilalinNavigation.Instance.PopModalAsync();
                    await promptForEmail();
                    break;
                // Success and EmailPrompt are handled the same way: an alert names the masked
                // address, then the verification code is requested.
                case RegisterCustomerV2Result.Success:
                    await BrilalinNavigation.Instance.PopModalAsync();
                    await BrilalinAlerts.Instance.DisplayAlert(ThankYouEmailPromptHeader, $"A verification code has been sent to {maskEmail(_registrationEmail)}.\n\nPlease complete set-up with the code.", "Done");
                    await loginAttempts();
                    break;
                case RegisterCustomerV2Result.EmailPrompt:
                    await BrilalinNavigation.Instance.PopModalAsync();
                    await BrilalinAlerts.Instance.DisplayAlert(ThankYouEmailPromptHeader, $"A verification code has been sent to {maskEmail(_registrationEmail)}.\n\nPlease complete set-up with the code.", "Done");
                    await loginAttempts();
                    break;
                case RegisterCustomerV2Result.ListOfEmailsPrompt:
                    // The repository's email list is stored on the account store and then offered
                    // as an action sheet.
                    _myAccountStore.RegistrationEmails = await _customerRepository.GetResetPasswordEmailsAsync(CustomerId, Branch.DataLogical, _corpIdStore.CorpId);
                    await BrilalinNavigation.Instance.PopModalAsync();
                    await promptListOfEmails(_myAccountStore.RegistrationEmails);
                    break;
                case RegisterCustomerV2Result.NotAuthorized:
                    // Here the alert comes before the modal closes, the reverse of the other
                    // branches.
                    await NotifyRestrictedRegistration();
                    break;
                default:
                    // Any other result leaves the modal open so the user can correct the entries.
                    await BrilalinAlerts.Instance.DisplayAlert(ErrorHeader, SubmitErrorMessage, "Done");
                    break;
            }
        }

        /// <summary>
        /// The alert text is fixed, and the exception argument is not read.
        /// </summary>
        async Task handleLostConnection(Exception ex) 
        {
            await BrilalinAlerts.Instance.DisplayAlert("An error has occurred", "Lost Connection To Server.\n\nPlease try again shortly.", "Done");
        }

        async Task NotifyRestrictedRegistration() 
        {
            await BrilalinAlerts.Instance.DisplayAlertContactCompany("Notice", "Your account status does not allow you to register to use this app.", "Done");
            await BrilalinNavigation.Instance.PopModalAsync();
        }
        /// <summary>
        /// The user gets up to three prompts. Cancel (null) returns at once with no message. An
        /// empty entry still uses up an attempt.
        /// </summary>
        async Task promptForEmail()
        {
            var countToThree = 0;
            bool successful = false;
            string email = string.Empty;

            while(!successful && countToThree < 3)
            {
                email = await BrilalinAlerts.Instance.DisplayPromptAsync(ThankYouEmailPromptHeader, $"Your account does not have an email associated with it.\n\nIn order to complete set-up, please enter your email for a verification code.", "Done", "Cancel", "Email", -1, Keyboard.Email, "");

                if(email == null)
                {
                    return;
                }

                if(!string.IsNullOrEmpty(email))
                {
                    Regex rx = new Regex(@"^([\w\.\-\+]+)@([\w\-]+)((\.(\w){2,})+)$");
                    Match match = rx.Match(email);

                    successful = match.Success;
                }
                countToThree++;
            }

            if(successful)
            {
                await SubmitAction(email);
            }
            else if(countToThree >= 3 && !successful)
            {
                await BrilalinAlerts.Instance.DisplayAlert("Email issue", "Email is invalid.\nPlease try again.", "Done");
            }
        }

        async Task promptListOfEmails(IEnumerable<string> emails)
        {
            // Masked strings are shown to the user. The Emails lookup maps a chosen masked string
            // back to the real address.
            var maskEmails = new MaskEmails(emails.ToArray());

            var email = await BrilalinAlerts.Instance.DisplayActionSheet(ThankYouEmailPromptHeader, "Cancel", null, $"In order to complete set-up, please select email below for a verification code.", maskEmails.GetMaskedEmails());
            // The cancel button text, or an empty choice, ends the flow without submitting.
            if(email == "Cancel" || string.IsNullOrEmpty(email))
            {
                return;
            }
            
            // A choice that is not in the lookup submits nothing.
            if(maskEmails.Emails.TryGetValue(email, out var selectedEmail))
            {
                await SubmitAction(selectedEmail);
            }
        }
        /// <summary>
        /// The verification code is sent as the login password for this customer and branch, with
        /// up to three attempts.
        /// </summary>
        async Task loginAttempts()
        {
            var countToThree = 0;
            bool successful = false;
            
            var loginModel = new LoginModel
            {
                Username = CustomerId,
                DataLogical = Branch.DataLogical,
                IsCustomer = true
            };

            while(!successful && countToThree < 3)
            {
				try
				{
                    loginModel.Password = await BrilalinAlerts.Instance.DisplayPromptAsync("Verification Code", $"Check {maskEmail(_registrationEmail)} for verification code", "Done", "Cancel", "Code", -1, Keyboard.Numeric, "");
                    if(loginModel.Password == null) 
                    {
                        // Cancel forces the counter to the limit, so the failure alert below also
                        // appears after a cancel.
                        countToThree = 3;
                        break;
                    }

					successful = await _myAccountStore.LoginAsync(loginModel, true);
				} 
				catch(System.Exception e)
				{
					// Each thrown error is shown and logged, and still counts as one of the three
					// attempts.
					await BrilalinAlerts.Instance.DisplayAlert("Error", "An error occurred during registration.\nPlease try again later.", "Done");
					
                    ErrorLogger.LogError(e.ToString());
				}

                countToThree++;
            }

            if(countToThree >= 3 && !successful)
            {
                await BrilalinAlerts.Instance.DisplayAlert("Verifcation Code", "Attempt on verification code failed.\nPlease try again.", "Done");
            }
        }
        string maskEmail(string email)
        {
            var pattern = "(?<=[\\w]{1})[\\w-\\._\\+%]*(?=[\\w]{1}@)";

            return Regex.Replace(email, pattern, m => new string('*', m.Length));
        }
   }
}
