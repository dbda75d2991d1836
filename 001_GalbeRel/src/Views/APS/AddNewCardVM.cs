/*
 * Backs a card-entry form: the user enters a card number, name, expiration and billing address,
 * and the view model checks them with data-annotation attributes before sending them to the APS
 * repository as a new credit card. Construction starts an unawaited load that stores the customer,
 * fetches the accepted card types into a lookup, and asks whether card entry is allowed, which
 * sets AllowSave. That lookup feeds both the display name and the acceptance validator. The card
 * type is recomputed from the number by regular expressions on each read, and it drives the image
 * resource, the display name and the code sent on save. DoneCommand runs Save, which validates,
 * posts the card, shows an alert and navigates home unless Remember is set, then refreshes the APS
 * master list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Text.RegularExpressions;
using System.Windows.Input;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using DALVIRA.Mobile.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using Xamarin.Forms;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace GalbeRel.Views.APS
{
    public class AddNewCardVM : BaseViewModel, IRemember
    {
        /// <summary>
        /// Holds the current year and the nine after it, ten values in all. It is computed once, so
        /// it does not advance while the instance lives.
        /// </summary>
        public IEnumerable<int> Years { get; } = Enumerable.ToList(Enumerable.Range(DateTime.Now.Year, 10));

        private UsState _selectedState;
        private WebCustomer _customer;

        [Required(ErrorMessage = "State is required")]
        public UsState SelectedState
        {
            get => _selectedState;
            set => SetProperty(ref _selectedState, value);
        }

        private string _cardNumber;

        [Required(ErrorMessage = "Card number is required")]
        [CustomValidation(typeof(AddNewCardVM), nameof(CardAcceptedValidation), ErrorMessage = "Card Type Not Accepted")]
        [CreditCard(ErrorMessage = "Invalid card number")]
        public string CardNumber
        {
            get => _cardNumber;
            // Passes a callback that raises a change notice for CardImageDisplayValue, which is
            // derived from the number.
            set => SetProperty(ref _cardNumber, value, () => OnPropertyChanged(nameof(CardImageDisplayValue)));
        }

        public string MaskedCardNumber
        {
            get
            {
                // A null number, or one shorter than four characters, is returned unmasked.
                if (_cardNumber == null || _cardNumber.Length < 4)
                    return _cardNumber;

                // Keeps the last four characters and left-pads them with asterisks back to the
                // full length. For example, a 16-digit number ending 4444 becomes twelve asterisks
                // followed by 4444.
                var length = _cardNumber.Length - 4;
                return _cardNumber?.Substring(length, 4).PadLeft(_cardNumber.Length, '*');
            }
        }

        private string _nameOnCard;

        [Required(AllowEmptyStrings = false, ErrorMessage = "Name on card is required")]
        public string NameOnCard
        {
            get => _nameOnCard;
            set => SetProperty(ref _nameOnCard, value);
        }

        private string _selectedMonth;

        [Required(ErrorMessage = "Month is required")]
        [CustomValidation(typeof(AddNewCardVM), nameof(DateValidation), ErrorMessage = "Invalid expiration date")]
        public string SelectedMonth
        {
            get => _selectedMonth;
            set => SetProperty(ref _selectedMonth, value);
        }

        private int? _selectedYear;
        [Required(ErrorMessage = "Year is required")]
        public int? SelectedYear
        {
            get => _selectedYear;
            set => SetProperty(ref _selectedYear, value);
        }

        private bool _isDefault;

        public bool IsDefault
        {
            get => _isDefault;
            set => SetProperty(ref _isDefault, value);
        }

        private bool _useAddressOnFile;

        public bool UseAddressOnFile
        {
            get => _useAddressOnFile;
            set
            {
                // Copies the customer's address into the fields before storing the flag. Setting
                // the flag to false leaves the copied values in place.
                if (value)
                    useAddressOnFile();

                SetProperty(ref _useAddressOnFile, value);
            }
        }

        private string _streetAddress;

        [Required(ErrorMessage = "Street address is required")]
        public string StreetAddress
        {
            get => _streetAddress;
            set => SetProperty(ref _streetAddress, value);
        }

        private string _unitSuite;

        public string UnitSuite
        {
            get => _unitSuite;
            set => SetProperty(ref _unitSuite, value);
        }

        private string _city;

        [Required(ErrorMessage = "City is required")]
        public string City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        private string _zip;

        [Required(ErrorMessage = "Zip is required")]
        public string Zip
        {
            get => _zip;
            set => SetProperty(ref _zip, value);
        }

        /// <summary>
        /// Recomputed from CardNumber on every read. An empty string means no pattern matched.
        /// </summary>
        public string CardType => DetectCardType(CardNumber);
        
        Dictionary<string, string> _cardTypeDisplay;
        
        public string CardTypeDisplay
        {
            // Looks up the accepted-types map loaded in getData. It falls back to Unknown while
            // the map is null, or when the detected code, including the empty code, is not a key.
            get { return _cardTypeDisplay != null && _cardTypeDisplay.ContainsKey(CardType) ? _cardTypeDisplay[CardType] : "Unknown"; }
        }

        public string CardImageDisplayValue
        {
            get
            {
                // Codes come from DetectCardType. Any other code, including the empty one, gets
                // the generic image.
                switch (CardType)
                {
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
        
        private readonly ICustomerStore      _customerStore;
        private readonly IApsStartupStore    _apsStartupStore;
        private readonly IApsStore           _apsStore;
        private readonly IAPSRepository      _apsRepo;
        private readonly INavigationHelper   _navigationHelper;
        private readonly IAlertHelper        _alertHelper;

        public AddNewCardVM(ICustomerStore   customerStore,
                            IApsStartupStore apsStartupStore,
                            IApsStore        apsStore,
                            IAPSRepository   apsRepo,
                            IStatesStore     statesStore,
                            INavigationHelper  navigationHelper,
                            IAlertHelper     alertHelper)
        {
            _customerStore      = customerStore;
            _apsStartupStore    = apsStartupStore;
            _apsStore           = apsStore;
            _apsRepo            = apsRepo;
            StatesStore         = statesStore;
            _navigationHelper   = navigationHelper;
            _alertHelper        = alertHelper;

            Title               = "Card Info";

            // Started without awaiting, so the constructor returns before the card types and the
            // save permission arrive.
            getData();
        }

        private async void getData()
        {
            
            IsBusy = true;
            // Takes the customer from the store once. Save and useAddressOnFile both read this
            // stored value.
            _customer = _customerStore.Item;
            
            try
            {
                // Maps each card type code to its description. A null result leaves the map null,
                // which makes CardAcceptedValidation reject every number. Duplicate codes make
                // ToDictionary throw, and the catch below logs that.
                var cardTypes = (await _apsStartupStore.GetAvailableCardTypesAsync())?.ToDictionary(c => c.Type, c => c.Description);

                _cardTypeDisplay = cardTypes;
            }
            catch (Exception e)
            {
                ErrorLogger.LogError($"GetAvailableCardTypesAsync API call error {e}");
            }
            
            // Busy is cleared before the permission check below, so the form can look ready while
            // AllowSave is still false.
            IsBusy = false;
            
            try
            {
                AllowSave = await _apsRepo.IsCreditCardEntryAllowed();
            }
            catch (Exception e)
            {
                // A failed permission check disables saving.
                AllowSave = false;
                ErrorLogger.LogError($"IsCreditCardEntryAllowed API call error {e}");
            }
        }

        public IStatesStore StatesStore { get; }

        private bool _remember;

        public bool Remember
        {
            get => _remember;
            set => SetProperty(ref _remember, value);
        }

        private bool _allowSave;

        public bool AllowSave
        {
            get => _allowSave;
            set => SetProperty(ref _allowSave, value);
        }

        private Command _doneCommand;

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public ICommand DoneCommand => _doneCommand ?? (_doneCommand = new Command(async () => await Save()));

        public async Task Save()
        {
            // The request is built and sent only if HasErrors is false after Validate.
            Validate();


            if (!HasErrors)
            {
                
                try
                {
                    // The month string is converted to an int, the state is sent as its
                    // abbreviation, and the type code is detected again from the number.
                    AddAPSRequestOfCreditCardInfo cardInfo = new AddAPSRequestOfCreditCardInfo
                    {
                        CustId = _customer.CustId,
                        SourceNo = _customer.ApsSourceNo,
                        Item = new CreditCardInfo
                        {
                            Number = CardNumber,
                            Type = DetectCardType(CardNumber),
                            NameOnCard = NameOnCard,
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
                    
                    if (await _apsRepo.AddCardAsync(cardInfo))
                    {
                        // When Remember is set, the user stays on the page and gets no success
                        // alert.
                        if (!Remember)
                        {
                            await _alertHelper.DisplayAlert("Success", "Card Added", "Done");
                            await _navigationHelper.GoToAsync("///home");
                        }
                    }
                    else
                    {
                        // A false result is turned into an exception so the general catch below
                        // logs it and shows its message.
                        throw new Exception("Error while adding card");
                    }
                    
                    // Reached only after a successful add, whether or not the page has navigated
                    // away.
                    await _apsStore.GetApsMasterListAsync(true);
                }
                catch (ApiException ex)
                {
                    string message;
                    try
                    {
                        // Prefers the ExceptionMessage field of the JSON error body. If the body
                        // does not parse as JSON, it falls back to the exception's own message.
                        message = (string) JObject.Parse(ex.Response)["ExceptionMessage"];
                    }
                    catch (Exception)
                    {
                        message = ex.Message;
                    }
                    await _alertHelper.DisplayAlert("An Error Occurred", message, "Done");
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError($"Add Card Error: {ex}");
                    await _alertHelper.DisplayAlert("An Error Occurred", ex.Message, "Done");
                }
            }
        }


        void useAddressOnFile()
        {
            // Copies the customer's address parts. The state is matched by abbreviation against
            // the states list, and SelectedState gets the default value when nothing matches.
            WebCustomer customer = _customer;
            StreetAddress = customer.Addr1;
            UnitSuite     = customer.Addr2;
            City          = customer.City;
            SelectedState = StatesStore.Item.FirstOrDefault(s => s.Abbreviation == customer.State);
            Zip           = customer.Zip;
        }

        /// <summary>
        /// Attached to SelectedMonth, but it ignores the value passed in and reads month and year
        /// from the view model instance. Missing values pass here because the Required attributes
        /// report them.
        /// </summary>
        public static ValidationResult DateValidation(string dontUseThisValueHere, ValidationContext validationContext)
        {
            var instance = validationContext.ObjectInstance as AddNewCardVM;

            if (instance == null ||
                instance.SelectedYear == null ||
                instance.SelectedMonth == null)
                return ValidationResult.Success;
            
            var month = Convert.ToInt32(instance.SelectedMonth);

            // Only the current year can fail. For example, in a year's fifth month, month 4 of
            // that year is rejected, while month 5 and any month of a later year pass.
            if (instance.SelectedYear == DateTime.Now.Year)
                if (month < DateTime.Now.Month)
                    return new ValidationResult(null, new List<string> {validationContext.MemberName});

            return ValidationResult.Success;
        }

        public static ValidationResult CardAcceptedValidation(string s, ValidationContext validationContext)
        {
            // Fails when the accepted-types map has not loaded or lacks the detected code. An
            // unrecognised number, whose code is empty, is therefore rejected here.
            if (validationContext.ObjectInstance is AddNewCardVM instance && (instance._cardTypeDisplay == null || !instance._cardTypeDisplay.ContainsKey(instance.CardType)))
                return new ValidationResult(null, new List<string> {validationContext.MemberName});

            return ValidationResult.Success;
        }

        public string DetectCardType(string cardNumber)
        {
            // Each pattern requires the whole string to be digits after a fixed prefix. For
            // example, regVisa needs a 4 followed by at least six more digits.
            Regex regVisa = new Regex("^4[0-9]{6,}$");
            Regex regMaster = new Regex("^6(?:011|5[0-9]{2})[0-9]{3,}$");
            Regex regMCard = new Regex("^(?:5[1-5][0-9]{5,}|222[1-9][0-9]{3,}|22[3-9][0-9]{4,}|2[3-6][0-9]{5,}|27[01][0-9]{4,}|2720[0-9]{3,})$");
            Regex regAmex = new Regex("^3[47][0-9]{5,}$");

            if (!string.IsNullOrEmpty(cardNumber))
            {
                // Patterns are tried in order and the first match wins. regMaster maps to D and
                // regMCard to MC. For example, 6011 followed by three digits returns D, and 34 or
                // 37 followed by five digits returns AE.
                if (regVisa.IsMatch(cardNumber))
                    return "V";
                else if (regMaster.IsMatch(cardNumber))
                    return "D";
                else if (regMCard.IsMatch(cardNumber))
                    return "MC";
                else if (regAmex.IsMatch(cardNumber))
                    return "AE";
            }

            // Null, empty or unmatched input yields an empty code, and so do numbers containing
            // spaces or dashes.
            return "";
        }

    }
}
