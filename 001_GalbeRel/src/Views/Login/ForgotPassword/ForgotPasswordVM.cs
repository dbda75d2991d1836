/*
 * Runs the forgot-password screen. The view model waits for the branch list, then on submit asks
 * the repository whether the customer ID has reset emails at the chosen branch, and either starts
 * the reset flow or opens the registration page. ResetPassword carries out that flow. It fetches
 * the customer's emails, lets the user pick one, asks for a temporary code sent to it, then
 * prompts for the code and logs in with it, allowing a limited number of wrong codes. Errors along
 * the way are logged or shown as alerts.
 */
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using RalleTra.Shared.Controls;
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using NorriMex.AppWebApi;
using GalbeRel.Helpers;
using GalbeRel.Views.Login.Register;
using GalbeRel.ViewModels;
using Microsoft.Maui.Controls;

namespace GalbeRel.Views.Login.ForgotPassword
{
    public class ForgotPasswordVM : BaseViewModel
    {
		private string _customerId;
		private IEnumerable<LogicalWithDetail> _branches;

		private IAsyncCommand _forgotPasswordCommand;
        private LogicalWithDetail _branch;

		private ICustomerRepository _customerRepository;
		private ICorpIdStore _corpIdStore;
		private IBranchesStore _branchStore;

		public ForgotPasswordVM(ICustomerRepository customerRepository, ICorpIdStore corpIdStore, IBranchesStore branchStore) : base()
        {
			_customerRepository = customerRepository;
			_corpIdStore = corpIdStore;
			_branchStore = branchStore;
			init();
		}

		private async void init()
		{
			IsBusy = true;
			try
            {
				// Each list the branch store emits replaces Branches. A null or empty list shows
				// an alert and closes the modal. A single branch is selected for the user, so the
				// picker, which ShowBranches shows only for more than one, can stay hidden.
				_branchStore.ItemsSubject
					.Subscribe(
						async branches =>
						{
							Branches = branches;

							if (Branches == null || Branches.Count() == 0)
							{
								IsBusy = false;
								await BrilalinAlerts.Instance.DisplayAlert(Title, "An error occurred while populating available branches.", "Done");
								await BrilalinNavigation.Instance.PopModalAsync();
								return;
                            }

							if (Branches?.Count() == 1)
							{
								Branch = Branches.FirstOrDefault();
                            }

							IsBusy = false;
						},
						async err =>
						{
							await BrilalinAlerts.Instance.DisplayAlert(Title, "An error occurred while populating available branches.", "Done");
							await BrilalinNavigation.Instance.PopModalAsync();
						}
					);
			}
			catch (Exception ex)
            {
				await BrilalinAlerts.Instance.DisplayAlert(Title, "An error occurred while populating available branches.", "Done");
				await BrilalinNavigation.Instance.PopModalAsync();
			}
		}

        [Required(ErrorMessage = "Customer ID is required")]
		public string CustomerId
		{
			get => _customerId;
			set => SetProperty(ref _customerId, value);
		}
		public IEnumerable<LogicalWithDetail> Branches
		{
			get => _branches;
			// ShowBranches is computed from Branches, so its change must be raised here for
			// bindings to refresh.
			set => SetProperty(ref _branches, value, onChanged: () => {
				OnPropertyChanged("ShowBranches");
            });
		}

		[Required(ErrorMessage = "Branch is required")]
		public LogicalWithDetail Branch 
		{
			get => _branch;
			set => SetProperty(ref _branch, value);
		}

		public bool ShowBranches
		{ 
			get => Branches?.Count() > 1;
		}

        public IAsyncCommand SubmitCommand
        {
            get
            {
                if (_forgotPasswordCommand == null)
                    _forgotPasswordCommand = new AsyncCommand(() => SubmitAction());
                return _forgotPasswordCommand;
            }
        }

		protected virtual async Task SubmitAction()
		{
			// Only Branch is checked here, because its DataLogical is passed to every call below.
			if (Branch == null)
			{
				await BrilalinAlerts.Instance.DisplayAlert(Title, "Branch is required", "Done");
				return;
			}

			IsBusy = true;

			try
			{
				ResetPassword resetPassword = new ResetPassword();

				// If the customer has emails on file the reset flow runs, otherwise the user is
				// sent to registration. An exception from the email check is rethrown by
				// DoesCustomerHaveEmailsAvailable and lands in the catch below.
				if (await resetPassword.DoesCustomerHaveEmailsAvailable(Branch.DataLogical, CustomerId, _corpIdStore.CorpId))
					await resetPassword.ResetPasswordAsync(CustomerId, _corpIdStore.CorpId, Branch.DataLogical);

				else
					await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new RegisterPage(ViewModelLocator.Resolve<RegisterVM>())));
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString());
				await BrilalinAlerts.Instance.DisplayAlert(Title, "An error occurred while resetting your password.", "Done");
			}
			finally
			{
				IsBusy = false;
			}
		}
	}

	/// <summary>
	/// SubmitAction creates a new instance each time, so the attempt counter starts at zero for
	/// each reset.
	/// </summary>
	public class ResetPassword
	{
		private ICustomerRepository _customerRepo = ViewModelLocator.Resolve<ICustomerRepository>();
		private IMyAccountStore _accountStore = ViewModelLocator.Resolve<IMyAccountStore>();
		private IEnumerable<string> _emails;
		private string _selectedEmail;
		/// <summary>
		/// Counts failed codes across the prompt loop. With _allowedCodeAttempts at 3, the user
		/// gets three wrong or empty codes before the flow gives up.
		/// </summary>
		private int _codeAttempts = 0;
		private int _allowedCodeAttempts = 3;

		/// <summary>
		/// Will send a temp password to chosen email. User will then
		/// be asked to input a temp password
		/// </summary>
		public async Task<bool> ResetPasswordAsync(string custId, string corpId, string dataLogical)
		{
			try
			{
				_emails = await _customerRepo.GetResetPasswordEmailsAsync(custId, dataLogical, corpId);

				if (_emails.Count() < 1)
					return false;

				// The chosen address is kept in a field so the code prompt can show it masked.
				_selectedEmail = await BrilalinAlerts.Instance.DisplayActionSheet("Please select an email", "Cancel", null, _emails.ToArray());

				if (string.IsNullOrWhiteSpace(_selectedEmail))
					return false;

				var request = new TempPasswordRequest()
				{
					CorpId = corpId,
					CustId = custId,
					Email = _selectedEmail,
					DataLogical = dataLogical
				};

				var result = await _customerRepo.SetTempPasswordSendEmailAsync(request);

				// A false result is turned into an exception so it reaches the shared catch, which
				// logs it and alerts the user.
				if (result.Result == false)
					throw new Exception("Problem in set temp password send email route");

				// Whether the whole reset succeeds is decided by the code prompt.
				return await IsVerificationCodeValid(dataLogical, custId, corpId);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString());
				await BrilalinAlerts.Instance.DisplayAlert("Reset Password", "An error occurred while resetting your password.", "Done");
				return false;
			}
		}

		/// <summary>
		/// Checks to see if the customer Id has associated emails. If so, the process of 
		/// resetting their password can begin.
		/// </summary>
		/// <returns>A boolean to tell if the customer has associated emails.</returns>
		public async Task<bool> DoesCustomerHaveEmailsAvailable(string dataLogical, string custId, string corpId)
		{
			try
			{
				return await _customerRepo.CheckCustomerEmailsAsync(custId, dataLogical, corpId);
			}
			catch
			{
				throw;
			}
		}

		private async Task<bool> IsVerificationCodeValid(string dataLogical, string custId, string corpId)
		{
			var success = false;

			// The loop runs until a login succeeds or the attempts run out. For example, entering
			// "", "1111" and "2222", all failing, leaves _codeAttempts at 3 and ends the loop with
			// the alert below.
			while (_codeAttempts < _allowedCodeAttempts && !success)
			{
				var verificationCode = await BrilalinAlerts.Instance.DisplayPromptAsync("Verification Code", $"Check {maskEmail(_selectedEmail)} for the verification code", "Done", "Cancel", "Code", keyboard: Microsoft.Maui.Keyboard.Numeric);

				try
				{
					switch (verificationCode)
					{
						// Cancelling the prompt returns null, which ends the flow at once without
						// using up an attempt.
						case null:
							return false;

						// An empty entry is thrown so the catch counts it as a failed attempt, the
						// same as a rejected code.
						case "":
							throw new Exception();

						default:
							// The emailed code serves as the password for a customer login under
							// the customer ID. If LoginAsync throws, the attempt counts as failed.
							var loginModelRequest = new NorriMex.AppWebApi.LoginModel()
							{
								IsCustomer = true,
								Username = custId,
								CustID = "",
								DataLogical = dataLogical,
								Password = verificationCode
							};

							await _accountStore.LoginAsync(loginModelRequest, true);
							success = true;
							break;
					}
				}
				catch
				{
					_codeAttempts++;
				}
			}

			if (_codeAttempts >= _allowedCodeAttempts && !success)
			{
				await BrilalinAlerts.Instance.DisplayAlert("Verifcation Code", $"Attempt on verification code failed.\nPlease try again.", "Done");
			}

			return success;
		}

		private string maskEmail(string unmaskedEmail)
		{
			var regex = @"(?<=[\w]{1})[\w\-._\+%]*(?=[\w]{1}@)";
			return System.Text.RegularExpressions.Regex.Replace(unmaskedEmail, regex, m => new string('*', m.Length));
		}
	}
}
