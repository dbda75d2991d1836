/*
 * Collects a new bank account for the current customer and submits it through the APS repository.
 * The constructor marks the model busy and starts loading the bank type list in the background.
 * Leaving the routing number field looks up the bank name. Done validates the annotated
 * properties, builds an AddAPSRequestOfBankInfo from them and the customer's ids, sends it and
 * then refreshes the APS master list. Remember decides whether a successful save shows an alert
 * and goes home or stays without navigating.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using DALVIRA.Mobile.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS
{
    public class AddNewBankVM : BaseViewModel, IRemember
    {
        /// <summary>
        /// Takes both IAPSRepository and the concrete APSRepository: the interface adds the bank in
        /// Save, and the concrete class looks up bank names in GetBankNameAsync.
        /// </summary>
        public AddNewBankVM(ICustomerStore customerStore, IApsStartupStore apsStartupStore, IApsStore apsStore, IAPSRepository apsRepo, IStatesStore statesStore, INavigationHelper navigationHelper, IAlertHelper alertHelper, APSRepository apsRepository)
        {
            // IsBusy stays true until getData has finished loading the bank types.
            IsBusy = true;
            _customerStore = customerStore;
            _apsStartupStore = apsStartupStore;
            _apsStore = apsStore;
            _apsRepo = apsRepo;
            StatesStore = statesStore;
            _navigationHelper = navigationHelper;
            _alertHelper = alertHelper;
            _apsRepository = apsRepository;
            // getData is not awaited, but _customer is assigned before its first await, so it is
            // set when the constructor returns; AvailableBankTypes arrives later.
            getData();
            Title = "Bank Info";
        }

        private UsState _selectedState;
        private async void getData()
        {
            _customer = _customerStore.Item;
            AvailableBankTypes = await _apsStartupStore.GetAvailableBankTypesAsync();
            IsBusy = false;           
        }

        public IStatesStore StatesStore { get; }

        private IEnumerable<APSSelectionItem> _availableBankTypes;
        public IEnumerable<APSSelectionItem> AvailableBankTypes
        {
            get => _availableBankTypes;
            set => SetProperty(ref _availableBankTypes, value);
        }



        /// <summary>
        /// Read once from the customer store in getData; Save takes the customer and source numbers
        /// from it, and useAddressOnFile takes the address from it.
        /// </summary>
        private WebCustomer _customer;
        private string _nameFirst;
        [Required(ErrorMessage = "First name is required")]
        public string NameFirst
        {
            get => _nameFirst;
            set => SetProperty(ref _nameFirst, value);
        }
        private string _nameLast;
        [Required(ErrorMessage = "Last name is required")]
        public string NameLast
        {
            get => _nameLast;
            set => SetProperty(ref _nameLast, value);
        }
        private string _routingNumber;
        [Required(ErrorMessage = "Routing number is required")]
        public string RoutingNumber
        {
            get => _routingNumber;
            set => SetProperty(ref _routingNumber, value);
        }
        private string _accountNumber;
        /// <summary>
        /// AccountNumber carries two checks: Required, and BankAccountValidation, which requires
        /// digits only and a length from 6 to 17.
        /// </summary>
        [Required(ErrorMessage = "Account number is required")]
        [CustomValidation(typeof(AddNewBankVM), nameof(BankAccountValidation), ErrorMessage = "Account Number Not Accepted")]
        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }
        private string _bankName;
        public string BankName
        {
            get => _bankName;
            set
            {
                
                // Compares before calling SetProperty, so assigning the name it already has does
                // nothing.
                if (_bankName != value)
                {
                    SetProperty(ref _bankName, value);
                }
            }
        }

        private APSSelectionItem _selectedAccountType;
        [Required(ErrorMessage = "Account type is required")]
        public APSSelectionItem SelectedAccountType
        {
            get => _selectedAccountType;
            set => SetProperty(ref _selectedAccountType, value);
        }
        public string BankType
        {
            // Reads Type from the chosen item, so SelectedAccountType must be set first; Save only
            // reads it after validation, which includes the Required check on SelectedAccountType.
            get => SelectedAccountType.Type;
        }

        public string MaskedBankAccount
        {
            get
            {
                // Four or fewer characters gives an empty string instead of a mask.
                if (_accountNumber.Length > 4)
                {
                    // The mask is always twelve asterisks, so the shown length does not follow the
                    // real account length.
                    string maskedPart = "".PadLeft(12, '*');
                    string rest = _accountNumber;
                    int length = rest.Length;
                    // For "123456789" (length 9): start is 5, number is 4, rest is "6789", and the
                    // result is "************6789".
                    int start = (length - 4);
                    int number = length -start;
                    rest = rest.Substring(start, number);

                    return $"{maskedPart}{rest}";
                }
                return "";
            }
        }
        private bool _isBusiness;
        public bool IsBusiness
        {
            get => _isBusiness;
            set => SetProperty(ref _isBusiness, value);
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
                // Copies the on-file address before storing the flag; clearing the flag leaves the
                // copied values in the fields.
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

        [Required(ErrorMessage = "State is required")]
        public UsState SelectedState
        {
            get => _selectedState;
            set => SetProperty(ref _selectedState, value);
        }
        private string _zip;
        [Required(ErrorMessage = "Zip is required")]
        public string Zip
        {
            get => _zip;
            set => SetProperty(ref _zip, value);
        }

        /// <summary>
        /// When true, a successful Save skips the success alert and the navigation home.
        /// </summary>
        private bool _remember;
        public bool Remember
        {
            set => SetProperty(ref _remember, value);
            get => _remember;
        }

          


        private Command _routingNumberUnfocusedCommand;
        private readonly ICustomerStore _customerStore;
        private readonly IApsStartupStore _apsStartupStore;
        private readonly IApsStore _apsStore;
        private readonly IAPSRepository _apsRepo;
        private readonly INavigationHelper _navigationHelper;
        private readonly IAlertHelper _alertHelper;
        private readonly APSRepository _apsRepository;

        public ICommand RoutingNumberUnfocusedCommand
        {
            get
            {
                // Built once on first access and cached, so every binding gets the same Command
                // instance.
                if (_routingNumberUnfocusedCommand == null)
                {
                    _routingNumberUnfocusedCommand = new Command(async () =>
                    {
                        await GetBankNameAsync();
                    });
                }

                return _routingNumberUnfocusedCommand;
            }
        }

        public async Task GetBankNameAsync()
        {
            try
            {
                GeneralResponse res = await _apsRepository.GetBankName(RoutingNumber);
                // Only a response with Result true changes BankName, and a null StringValue clears
                // it to empty. A null response, a false result or a thrown error leaves the
                // previous name, and errors are only logged.
                if (res?.Result == true)
                {
                    BankName = res?.StringValue ?? "";
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString());
            }
        }

        private Command _doneCommand;
        /// <summary>
        /// Done Button
        /// </summary>
        public ICommand DoneCommand
        {
            get
            {
                if (_doneCommand == null)
                {
                    _doneCommand = new Command(async () =>
                    {
                        await Save();
                    });
                }

                return _doneCommand;
            }
        }

        /// <summary>
        /// CustomValidation passes the property value in s, but this reads the model's
        /// AccountNumber through ObjectInstance. Any other object type passes.
        /// </summary>
        public static ValidationResult BankAccountValidation(string s, ValidationContext validationContext)
        {
            AddNewBankVM bankVm = validationContext.ObjectInstance as AddNewBankVM;
            
            if (bankVm!=null)
            {
                // A null number or one with letters or dashes fails to parse. A null number is
                // also flagged by Required.
                bool isNumeric = ulong.TryParse(bankVm.AccountNumber, out ulong number);
                if (!isNumeric)
                {
                    var members = new List<string>
                    {
                        validationContext.MemberName
                    };

                    // A null message lets CustomValidationAttribute supply its own ErrorMessage,
                    // "Account Number Not Accepted", tied to this member.
                    return new ValidationResult(null, members);
                }
                
                // "12345" fails with 5 digits, "123456" passes, and an 18-digit number fails.
                if (bankVm.AccountNumber.Length < 6 || bankVm.AccountNumber.Length > 17)
                {
                    var members = new List<string>
                    {
                        validationContext.MemberName
                    };

                    return new ValidationResult(null, members);
                }

                return ValidationResult.Success;
            }
            return ValidationResult.Success;
        }
        
       public async Task Save()
        {
            // Nothing is sent unless HasErrors is false after Validate.
            Validate();
            if (!HasErrors)
            {
                try
                {
                    // State reads SelectedState.Abbreviation and relies on the Required check on
                    // SelectedState having passed.
                    AddAPSRequestOfBankInfo request = new AddAPSRequestOfBankInfo
                    {
                        CustId = _customer.CustId,
                        SourceNo = _customer.ApsSourceNo,
                        Item = new BankInfo
                        {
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
                    
                   // A false result is turned into an exception so the general catch below logs it
                   // and shows its message.
                   bool success = await _apsRepo.AddBankAsync(request);
                    
                    if (success)
                    {
                        if (!Remember)
                        {
                            await _alertHelper.DisplayAlert("Success","Bank Added","Done");
                            // The master list refresh below still runs after the navigation home,
                            // and also when Remember keeps the page open.
                            await _navigationHelper.GoToAsync("///home");
                        }
                    }
                    else
                    {
                        throw new Exception("Error while adding bank");
                    }
                    // Skipped when the add fails, because the throw jumps past it.
                    await _apsStore.GetApsMasterListAsync(refresh: true);
                }
                catch (ApiException e)
                {
                    string message;
                    try
                    {
                        // Takes the ExceptionMessage field of the JSON error body. A missing field
                        // falls back to e.Message, and a body that is not a JSON object reaches
                        // the inner catch with the same fallback.
                        message = (string)JObject.Parse(e.Response)["ExceptionMessage"] ?? e.Message;
                    }
                    catch (Exception)
                    {
                        message = e.Message;
                    }
                    await _alertHelper.DisplayAlert("An Error Occurred", message, "Done");
                }
                catch (Exception e)
                {
                    ErrorLogger.LogError(e.ToString());
                    await _alertHelper.DisplayAlert("An Error Occurred", e.Message, "Done");
                }
                   
            }

        }

        /// <summary>
        /// The state is matched by abbreviation in StatesStore.Item. With no match, SelectedState
        /// becomes null, which its Required attribute then flags on save.
        /// </summary>
        private void useAddressOnFile()
        {
            var c = _customer;
            StreetAddress = c.Addr1;
            UnitSuite = c.Addr2;
            City = c.City;
            SelectedState = StatesStore.Item.FirstOrDefault(s => s.Abbreviation == c.State);
            Zip = c.Zip;
        }

    }
}
