/*
 * Collects a customer's bank account details and billing address, checks them with data annotation
 * attributes, and sends them as an add-bank request. The constructor marks the view model busy and
 * starts loading the selectable bank types without waiting, and clears the busy flag once they
 * arrive. Leaving the routing number field looks up the bank name and fills it in. The done
 * command validates the fields and builds the request from the loaded customer and the form. After
 * a successful add it either alerts and goes home or, when Remember is set, stays put, and then
 * refreshes the product list.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS.Shared;

public class AddNewBankVM : ViewModels.BaseViewModel, IRemember {
	public AddNewBankVM(ICustomerStore customerStore, IApsStartupStore apsStartupStore, IApsStore apsStore, IAPSRepository apsRepo, IStatesStore statesStore, APSRepository apsRepository) {
		IsBusy = true;
		_customerStore = customerStore;
		_apsStartupStore = apsStartupStore;
		_apsStore = apsStore;
		_apsRepo = apsRepo;
		StatesStore = statesStore;
		_apsRepository = apsRepository;
		// getData is async void, so the constructor returns before the bank types are loaded, and
		// the form fills in when AvailableBankTypes is set.
		getData();
		Title = "Bank Info";
	}

	async void getData() {
		// The customer is read from the store once here, and Save and useAddressOnFile use this
		// field rather than asking the store again.
		_customer = _customerStore.Item;
		AvailableBankTypes = await _apsStartupStore.GetAvailableBankTypesAsync();
		IsBusy = false;
	}
	public IStatesStore StatesStore { get; }
	public IEnumerable<APSSelectionItem> AvailableBankTypes {
		get => _availableBankTypes;
		set => SetProperty(ref _availableBankTypes, value);
	}

	[Required(ErrorMessage = "First name is required")]
	public string NameFirst {
		get => _nameFirst;
		set => SetProperty(ref _nameFirst, value);
	}

	[Required(ErrorMessage = "Last name is required")]
	public string NameLast {
		get => _nameLast;
		set => SetProperty(ref _nameLast, value);
	}

	[Required(ErrorMessage = "Routing number is required")]
	public string RoutingNumber {
		get => _routingNumber;
		set => SetProperty(ref _routingNumber, value);
	}

	[CustomValidation(typeof(AddNewBankVM), nameof(BankAccountValidation), ErrorMessage = "Account Number Not Accepted")]
	[Required(ErrorMessage = "Account number is required")]
	public string AccountNumber {
		get => _accountNumber;
		set => SetProperty(ref _accountNumber, value);
	}

	public bool IsBusiness {
		get => _isBusiness;
		set => SetProperty(ref _isBusiness, value);
	}

	[Required(ErrorMessage = "State is required")]
	public UsState SelectedState {
		get => _selectedState;
		set => SetProperty(ref _selectedState, value);
	}

	[Required(ErrorMessage = "Account type is required")]
	public APSSelectionItem SelectedAccountType {
		get => _selectedAccountType;
		set => SetProperty(ref _selectedAccountType, value);
	}

	/// <summary>
	/// Null until an account type is chosen; Save sends it as the account type.
	/// </summary>
	public string BankType => SelectedAccountType?.Type;

	/// <summary>
	/// Nine characters "123456789" give twelve asterisks followed by "6789". The asterisk count is
	/// fixed at twelve whatever the real length, and four characters or fewer (or null) give an
	/// empty string.
	/// </summary>
	public string MaskedBankAccount {
		get {
			if (_accountNumber?.Length > 4) {
				return "".PadLeft(12, '*') + _accountNumber[^4..];
			} else {
				return "";
			}
		}
	}

	public string BankName {
		get => _bankName;
		set {
			if (_bankName != value) {
				SetProperty(ref _bankName, value);
			}
		}
	}

	public bool IsDefault {
		get => _isDefault;
		set => SetProperty(ref _isDefault, value);
	}
	public bool UseAddressOnFile {
		get => _useAddressOnFile;
		set {
			// The address fields are copied before the flag is stored; turning the flag off leaves
			// the copied values in place.
			if (value) {
				useAddressOnFile();
			}
			SetProperty(ref _useAddressOnFile, value);
		}
	}

	[Required(ErrorMessage = "Street address is required")]
	public string StreetAddress {
		get => _streetAddress;
		set => SetProperty(ref _streetAddress, value);
	}

	public string UnitSuite {
		get => _unitSuite;
		set => SetProperty(ref _unitSuite, value);
	}

	[Required(ErrorMessage = "City is required")]
	public string City {
		get => _city;
		set => SetProperty(ref _city, value);
	}

	[Required(ErrorMessage = "Zip is required")]
	public string Zip {
		get => _zip;
		set => SetProperty(ref _zip, value);
	}

	bool _remember;
	public bool Remember { get => _remember; set => SetProperty(ref _remember, value); }


	/// <summary>
	/// The command is created on first read and reused afterwards.
	/// </summary>
	public ICommand RoutingNumberUnfocusedCommand => _routingNumberUnfocusedCommand ??= new Command(async () => await GetBankNameAsync());
	Command _routingNumberUnfocusedCommand;

	public async Task GetBankNameAsync() {
		try {
			// The bank name changes only when the response's Result is true. A false result, null
			// response or exception, which is only logged, leaves the previous name.
			GeneralResponse bankNameResponse = await _apsRepository.GetBankName(RoutingNumber);
			if (bankNameResponse?.Result == true) {
				BankName = bankNameResponse?.StringValue ?? "";
			}
		} catch (Exception ex) {
			Helpers.ErrorLogger.LogError(ex.ToString());
		}
	}

	public ICommand DoneCommand => _doneCommand ??= new Command(async () => await Save());

	Command _doneCommand;
	/// <summary>
	/// Rejects a null or non-numeric value through UInt64.TryParse, then any length outside 6 to
	/// 17. For example "12345" parses but fails on length, while "123456" passes. The null message
	/// lets the attribute's "Account Number Not Accepted" text be used.
	/// </summary>
	public static ValidationResult BankAccountValidation(string s, ValidationContext validationContext) {
		var bankControls = validationContext.ObjectInstance as AddNewBankVM;
		if (bankControls is AddNewBankVM) {
			//cannot contain dashes
			if (!UInt64.TryParse(bankControls.AccountNumber, out _)) {
				return new ValidationResult(null, new[] { validationContext.MemberName });
			}
			if (bankControls.AccountNumber.Length < 6 || bankControls.AccountNumber.Length > 17) {
				return new ValidationResult(null, new[] { validationContext.MemberName });
			}

			return ValidationResult.Success;
		}
		// An object of another type passes this check unexamined.
		return ValidationResult.Success;
	}

	public async Task Save() {
		// Save goes on only when HasErrors is false after Validate; otherwise nothing is sent.
		Validate();
		if (!HasErrors) {
			try {
				IsBusy = true;
				AddAPSRequestOfBankInfo request = new AddAPSRequestOfBankInfo {
					CustId = _customer.CustId,
					SourceNo = _customer.ApsSourceNo,
					Item = new BankInfo {
						NameFirst = NameFirst,
						NameLast = NameLast,
						RoutingNumber = RoutingNumber,
						AccountNumber = AccountNumber,
						BankName = BankName,
						AccountType = BankType,
						Business = IsBusiness,
						Primary = IsDefault,
						Address1 = StreetAddress,
						Address2 = UnitSuite,
						City = City,
						State = SelectedState.Abbreviation,
						Zip = Zip
					}
				};
				// A false result is turned into an exception so the general handler logs it and
				// shows its message; this also skips the product refresh.
				if (await _apsRepo.AddBankAsync(request)) {
					if (!Remember) {
						await Helpers.BrilalinAlerts.Instance.DisplayAlert("Success", "Bank Added", "Done");
						await Helpers.BrilalinNavigation.Instance.GoToAsync("///home");
					}
				} else {
					throw new Exception("Error while adding bank");
				}

				// Force refresh aps product data
				await _apsStore.GetApsMasterListAsync(true);
			} catch (ApiException ex) {
				// API errors show the server's message without logging; any other exception is
				// logged and then shown.
				string message = ex.ExceptionMessage;
				await Helpers.BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", message, "Done");
			} catch (Exception ex) {
				Helpers.ErrorLogger.LogError(ex.ToString());
				await Helpers.BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", ex.Message, "Done");
			} finally {
				// The busy flag is cleared on every path, including after navigating home.
				IsBusy = false;
			}
		}
	}

	void useAddressOnFile() {
		var customer = _customer;
		StreetAddress = customer.Addr1;
		UnitSuite = customer.Addr2;
		City = customer.City;
		// SelectedState is null if the states are not loaded or no abbreviation matches, which
		// then fails its Required check on save.
		SelectedState = StatesStore.Item?.FirstOrDefault(s => s.Abbreviation == customer.State);
		Zip = customer.Zip;
	}

	readonly ICustomerStore _customerStore;
	readonly IApsStartupStore _apsStartupStore;
	readonly IApsStore _apsStore;
	readonly IAPSRepository _apsRepo;
	/// <summary>
	/// The interface is used to add the bank and this concrete repository only for the bank name
	/// lookup.
	/// </summary>
	readonly APSRepository _apsRepository;

	UsState _selectedState;
	WebCustomer _customer;
	string _nameFirst;
	string _nameLast;
	string _routingNumber;
	string _accountNumber;
	string _bankName;
	APSSelectionItem _selectedAccountType;
	bool _isBusiness;
	bool _isDefault;
	bool _useAddressOnFile;
	string _streetAddress;
	string _unitSuite;
	string _city;
	string _zip;
	IEnumerable<APSSelectionItem> _availableBankTypes;
}
