/*
 * Collects a credit card number, expiration, cardholder name and billing address, checks them with
 * data annotation attributes and custom checks, and sends them as an add-card request. A
 * background load fetches the accepted card types into a map from type code to description. That
 * map drives both the accepted-card check and the shown type name. The load then asks whether card
 * entry is allowed and stores the answer in AllowSave. The card type comes from the number's
 * prefix and length through regular expressions. Saving works like the bank form: validate, send,
 * alert and go home unless Remember is set, then refresh the product list.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS.Shared;

public class AddNewCardVM : ViewModels.BaseViewModel, IRemember {
	/// <summary>
	/// Built once per instance: for current year Y it holds Y through Y+9.
	/// </summary>
	public IEnumerable<int> Years { get; } = Enumerable.Range(DateTime.Now.Year, 10).ToList();

	public AddNewCardVM(ICustomerStore customerStore, IApsStartupStore apsStartupStore, IApsStore apsStore, IAPSRepository apsRepo, IStatesStore statesStore) {
		_customerStore = customerStore;
		_apsStartupStore = apsStartupStore;
		_apsStore = apsStore;
		_apsRepo = apsRepo;
		StatesStore = statesStore;
		Title = "Card Info";

		getData();
	}

	/// <summary>
	/// IsBusy is cleared after the card types load and before the card entry check finishes. A
	/// failed card type load leaves the map null, so every card then fails CardAcceptedValidation.
	/// </summary>
	async void getData() {
		IsBusy = true;
		_customer = _customerStore.Item;
		try {
			var cardTypes = await _apsStartupStore.GetAvailableCardTypesAsync();
			// ToDictionary throws on a repeated Type, which lands in the catch below and leaves
			// the map null.
			_cardTypeDisplay = cardTypes?.ToDictionary(c => c.Type, c => c.Description);
		} catch (Exception e) {
			Helpers.ErrorLogger.LogError($"GetAvailableCardTypesAsync API call error {e}");
		}
		IsBusy = false;

		try {
			// Any failure of this check turns saving off.
			AllowSave = await _apsRepo.IsCreditCardEntryAllowed();
		} catch (Exception e) {
			AllowSave = false;
			Helpers.ErrorLogger.LogError($"IsCreditCardEntryAllowed API call error {e}");
		}
	}
	public IStatesStore StatesStore { get; }

	[Required(ErrorMessage = "State is required")]
	public UsState SelectedState {
		get => _selectedState;
		set => SetProperty(ref _selectedState, value);
	}

	[Required(ErrorMessage = "Card number is required")]
	[CustomValidation(typeof(AddNewCardVM), nameof(CardAcceptedValidation), ErrorMessage = "Card Type Not Accepted")]
	[CreditCard(ErrorMessage = "Invalid card number")]
	public string CardNumber {
		get => _cardNumber;
		// Only CardImageDisplayValue gets an extra change notice when the number changes.
		set => SetProperty(ref _cardNumber, value, onChanged: () => OnPropertyChanged(nameof(CardImageDisplayValue)));
	}

	/// <summary>
	/// "4111111111111111" gives twelve asterisks then "1111", so the output keeps the input's
	/// length. A value shorter than four characters is returned unmasked, and null stays null.
	/// </summary>
	public string MaskedCardNumber {
		get {
			if (_cardNumber == null || _cardNumber.Length < 4) {
				return _cardNumber;
			}
			var firstVisibleChar = _cardNumber.Length - 4; // **** **** **** 4444
			return _cardNumber.Substring(firstVisibleChar, 4).PadLeft(_cardNumber.Length, '*');
		}
	}

	[Required(AllowEmptyStrings = false, ErrorMessage = "First name is required")]
	public string FirstName {
		get => _firstName;
		set => SetProperty(ref _firstName, value);
	}

	[Required(AllowEmptyStrings = false, ErrorMessage = "Last name is required")]
	public string LastName {
		get => _lastName;
		set => SetProperty(ref _lastName, value);
	}

	[Required(ErrorMessage = "Month is required")]
	[CustomValidation(typeof(AddNewCardVM), nameof(DateValidation), ErrorMessage = "Invalid expiration date")]
	public string SelectedMonth {
		get => _selectedMonth;
		set => SetProperty(ref _selectedMonth, value);
	}

	[Required(ErrorMessage = "Year is required")]
	public int? SelectedYear {
		get => _selectedYear;
		set => SetProperty(ref _selectedYear, value);
	}

	public bool IsDefault {
		get => _isDefault;
		set => SetProperty(ref _isDefault, value);
	}

	public bool UseAddressOnFile {
		get => _useAddressOnFile;
		set {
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

	public string CardType => DetectCardType(CardNumber);

	/// <summary>
	/// Shows "Unknown" when the map is not loaded or lacks the detected code, including the empty
	/// code of an unrecognised number.
	/// </summary>
	public string CardTypeDisplay {
		get {
			if (_cardTypeDisplay != null && _cardTypeDisplay.ContainsKey(CardType)) {
				return _cardTypeDisplay[CardType];
			}
			return "Unknown";
		}
	}

	/// <summary>
	/// Maps the detected type code to an embedded image resource; the empty code and any other code
	/// fall back to the generic image.
	/// </summary>
	public string CardImageDisplayValue {
		get {
			switch (CardType) {
				case "V":
					return "GalbeRel.Resources.Images.CreditCards.visa.svg";
				case "MC":
					return "GalbeRel.Resources.Images.CreditCards.mastercard.svg";
				case "D":
					return "GalbeRel.Resources.Images.CreditCards.discover.svg";
				case "AE":
					return "GalbeRel.Resources.Images.CreditCards.amex.svg";
				default:
					return "GalbeRel.Resources.Images.CreditCards.generic.svg";
			}
		}
	}

	bool _remember;
	public bool Remember { get => _remember; set => SetProperty(ref _remember, value); }

	bool _allowSave;
	public bool AllowSave { get => _allowSave; set => SetProperty(ref _allowSave, value); }

	public ICommand DoneCommand => _doneCommand ??= new Command(async () => await Save());
	Command _doneCommand;

	public async Task Save() {
		Validate();
		if (!HasErrors) {
			try {
				IsBusy = true;
				// The month string is converted to a number here, and the type is worked out again
				// from the current card number rather than read from CardType.
				AddAPSRequestOfCreditCardInfo request = new AddAPSRequestOfCreditCardInfo {
					CustId = _customer.CustId,
					SourceNo = _customer.ApsSourceNo,
					Item = new CreditCardInfo {
						Number = CardNumber,
						Type = DetectCardType(CardNumber),
						FirstName = FirstName,
						LastName = LastName,
						ExpirationMonth = Convert.ToInt32(SelectedMonth),
						ExpirationYear = SelectedYear,
						Primary = IsDefault,
						Address1 = StreetAddress,
						Address2 = UnitSuite,
						City = City,
						State = SelectedState.Abbreviation,
						Zip = Zip
					}
				};

				// As with the bank form, a false result becomes an exception so it is logged and
				// shown, and the product refresh is skipped.
				if (await _apsRepo.AddCardAsync(request)) {
					if (!Remember) {
						await Helpers.BrilalinAlerts.Instance.DisplayAlert("Success", "Card Added", "Done");
						await Helpers.BrilalinNavigation.Instance.GoToAsync("///home");
					}
				} else {
					throw new Exception("Error while adding card");
				}

				// Force refresh aps product data
				await _apsStore.GetApsMasterListAsync(true);
			} catch (ApiException ex) {
				// API errors show the server's message without logging; other exceptions are
				// logged with an "Add Card Error" prefix and shown.
				string message = ex.ExceptionMessage;
				await Helpers.BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", message, "Done");
			} catch (Exception ex) {
				Helpers.ErrorLogger.LogError($"Add Card Error: {ex}");
				await Helpers.BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", ex.Message, "Done");
			} finally {
				IsBusy = false;
			}
		}
	}

	void useAddressOnFile() {
		var customer = _customer;
		StreetAddress = customer.Addr1;
		UnitSuite = customer.Addr2;
		City = customer.City;
		SelectedState = StatesStore.Item?.FirstOrDefault(s => s.Abbreviation == customer.State);
		Zip = customer.Zip;
	}

	/// <summary>
	/// Ignores its value argument and reads month and year from the view model. It fails only when
	/// the chosen year is the current year and the month is earlier than the current month. In
	/// current month 5, "3" fails and "5" passes, and any later year passes. A missing month or
	/// year passes here and is left to Required.
	/// </summary>
	public static ValidationResult DateValidation(string dontUseThisValueHere, ValidationContext validationContext) {
		var cardControls = validationContext.ObjectInstance as AddNewCardVM;
		if (cardControls is AddNewCardVM) {
			if (cardControls.SelectedYear is int year && cardControls.SelectedMonth != null) {
				var month = Convert.ToInt32(cardControls.SelectedMonth);
				if (cardControls.SelectedYear == DateTime.Now.Year) {
					if (month < DateTime.Now.Month) {
						return new ValidationResult(null, new[] { validationContext.MemberName });
					}
				}
			}
		}
		return ValidationResult.Success;
	}

	/// <summary>
	/// Fails when the map is null or lacks the detected code. For example, a Visa number detected
	/// as "V" is rejected if the loaded types have no "V" entry.
	/// </summary>
	public static ValidationResult CardAcceptedValidation(string s, ValidationContext validationContext) {
		var cardControls = validationContext.ObjectInstance as AddNewCardVM;
		if (cardControls is AddNewCardVM && cardControls._cardTypeDisplay?.ContainsKey(cardControls.CardType) != true) {
			return new ValidationResult(null, new[] { validationContext.MemberName });
		}
		return ValidationResult.Success;
	}

	/// <summary>
	/// Tests Visa (4 plus at least six digits), Discover (6011 or 65xx), Mastercard (51–55 or 2221
	/// through 2720) and Amex (34 or 37) in that order, and the first match wins. The patterns
	/// accept digits only, so "4111 1111 1111 1111" with spaces gives "". "5500000000000004" gives
	/// "MC", and null or empty input gives "".
	/// </summary>
	public string DetectCardType(string cardNumber) {
		Regex visaRegex = new Regex("^4[0-9]{6,}$");
		Regex discoverRegex = new Regex("^6(?:011|5[0-9]{2})[0-9]{3,}$");
		Regex mastercardRegex = new Regex("^(?:5[1-5][0-9]{5,}|222[1-9][0-9]{3,}|22[3-9][0-9]{4,}|2[3-6][0-9]{5,}|27[01][0-9]{4,}|2720[0-9]{3,})$");
		Regex amexRegex = new Regex("^3[47][0-9]{5,}$");
		if (!string.IsNullOrEmpty(cardNumber)) {
			if (visaRegex.IsMatch(cardNumber)) {
				return "V";
			} else if (discoverRegex.IsMatch(cardNumber)) {
				return "D";
			} else if (mastercardRegex.IsMatch(cardNumber)) {
				return "MC";
			} else if (amexRegex.IsMatch(cardNumber)) {
				return "AE";
			}
		}
		return "";
	}

	readonly ICustomerStore _customerStore;
	readonly IApsStartupStore _apsStartupStore;
	readonly IApsStore _apsStore;
	readonly IAPSRepository _apsRepo;

	UsState _selectedState;
	WebCustomer _customer;
	string _cardNumber;
	string _firstName;
	string _lastName;
	string _selectedMonth;
	int? _selectedYear;
	bool _isDefault;
	bool _useAddressOnFile;
	string _streetAddress;
	string _unitSuite;
	string _city;
	string _zip;
	/// <summary>
	/// Type code to description, null until the card types load or if that load failed.
	/// </summary>
	Dictionary<string, string> _cardTypeDisplay;
}
