/*
 * Backs a home screen with bindable customer, contract, comment, balance and location data taken
 * from injected stores. The constructor keeps the stores and subscribes to each one's subject.
 * Each emission updates a property that raises a change notification for the view. The location
 * carousel is rebuilt on both company and location emissions, and it is only filled once both
 * stores hold data. A customer emission also sets the global customer id, the balance label and
 * the account status and equipment flags. The FontCalc struct applies a font size to a label and
 * records the label's measured size at that size.
 */
using GalbeRel.Commands;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using TinyIoC;
using Microsoft.Maui.Devices.Sensors;
using System;

namespace GalbeRel.Views.Home
{
    /// <summary>
    /// Sets the label's FontSize as a side effect, so the label keeps the last size tried after
    /// each construction.
    /// </summary>
    internal struct FontCalc
    {
        public FontCalc(Label label, double fontSize, double containerWidth)
            : this()
        {
            FontSize = fontSize;

            label.FontSize = fontSize;

            // The width is bounded and the height is not, so the text wraps at containerWidth and
            // the measured height shows how tall the wrapped text grows.
            var measuredLabel = label.Measure(containerWidth, double.PositiveInfinity);

            TextHeight = measuredLabel.Height;
            TextWidth = measuredLabel.Width;
        }

        public double FontSize { get; private set; }
        public double TextHeight { get; private set; }
        public double TextWidth { get; private set; }
    }

    public class HomeVM : BaseViewModel
    {
        private List<ContractWeb> _contracts;
        private List<LocationCarouselItemVM> _locationCarouselItems;
        private bool _equipmentVisibility;
        /// <summary>
        /// Starts true, so contracts count as available until a web settings emission says
        /// otherwise.
        /// </summary>
        private bool _areContractsAvailable = true;
        private bool _doesCustomerHaveContracts;
        private bool _isCustomerCommentDateVisible;
        private bool _isCustomerCommentVisible;
        private bool _isAccountStatusVisible;
        public RefreshAllCommand RefreshAllCommand { get; } = new RefreshAllCommand();
        private ICommand _mapCommand;
        private string _customerComment;
        private string _customerCommentDate;
        private string _balanceLabelText;
        private WebCustomer _customer;
        private WebCustomerAgingVariables _customerAging;
        private readonly IContractsStore _contractsStore;
        private readonly ILocationsStore _locationsStore;
        private readonly ICustomerCommentStore _customerCommentStore;

        public HomeVM(ICustomerStore customerStore,
                      IApsStartupStore apsStartupStore,
                      ICompanyStore companyStore,
                      IContractsStore contractsStore,
                      ILocationsStore locationsStore,
                      ICustomerAgingStore customerAgingStore,
                      IContactsStore contactsStore,
                      IEquipmentStore equipmentStore,
                      ICustomerCommentStore customerCommentStore,
                      IWebSettingsStore webSettingsStore)
        {
            // Stays true until populateLocations runs; its finally block clears the flag whether
            // or not a list was built.
            IsBusy = true;
            CustomerStore = customerStore;
            CustomerAgingStore = customerAgingStore;
            ApsStartup = apsStartupStore;
            CompanyStore = companyStore;
            _contractsStore = contractsStore;
            _customerCommentStore = customerCommentStore;
            _locationsStore = locationsStore;
            ContactsStore = contactsStore;
            EquipmentStore = equipmentStore;
            WebSettingsStore = webSettingsStore;

            // A failure while subscribing is logged rather than thrown, so the view model is still
            // created, but store data may then never reach its properties.
            try
            {
                subcribeToStores();
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Converts the pixel width into device-independent units; for example, 1080 pixels at
        /// density 2.75 gives about 392.7.
        /// </summary>
        public double ScreenWidth => DeviceDisplay.Current.MainDisplayInfo.Width / DeviceDisplay.Current.MainDisplayInfo.Density;

        public WebCustomer Customer
        {
            get { return _customer; }
            set
            {
                // Raises the notification only when the value changes, so repeated emissions of
                // the same value don't cause the view to refresh.
                if (_customer != value)
                {
                    _customer = value;
                    OnPropertyChanged(nameof(Customer));
                }
            }
        }

        public string CustomerComment
        {
            get { return _customerComment; }
            set
            {
                if (_customerComment != value)
                {
                    _customerComment = value;
                    OnPropertyChanged(nameof(CustomerComment));
                }
            }
        }

        public string CustomerCommentDate
        {
            get { return _customerCommentDate; }
            set
            {
                if (_customerCommentDate != value)
                {
                    _customerCommentDate = value;
                    OnPropertyChanged(nameof(CustomerCommentDate));
                }
            }
        }

        public string BalanceLabelText
        {
            get { return _balanceLabelText; }
            set
            {
                if(_balanceLabelText != value)
                {
                    _balanceLabelText = value;
                    OnPropertyChanged(nameof(BalanceLabelText));
                }
            }
        }

        public bool AreContractsAvailable
        {
            get => _areContractsAvailable;
            set => SetProperty(ref _areContractsAvailable, value);
        }

        public WebCustomerAgingVariables CustomerAging
        {
            get { return _customerAging; }
            set
            {
                if (_customerAging != value)
                {
                    _customerAging = value;
                    OnPropertyChanged(nameof(CustomerAging));
                }
            }
        }


        /// <summary>
        /// Copies the customer id into App.CustId. Any exception, such as one from a null Customer,
        /// is swallowed, and the earlier global value then stays.
        /// </summary>
        private void trySetCustIdGlobal() {
            try
            {
                App.CustId = Customer.CustId;    
            }
            catch {

            }
        }

        private void subcribeToStores()
        {
            _contractsStore.ItemSubject.Subscribe(
                s =>
                {
                    // A null emission gives null Contracts. The lifted comparison null > 0 is
                    // false, so DoesCustomerHaveContracts also becomes false.
                    Contracts = s?.ToList();
                    DoesCustomerHaveContracts = (Contracts?.Count > 0);
                },
                async error =>
                {
                    await App.Current.HandleSubscriptionError(error);
                });

            CompanyStore.ItemSubject.Subscribe(
                s =>
                {
                    // ServiceAvailableText is computed from CompanyStore.Item, so its change must
                    // be raised by hand whenever the company emits.
                    OnPropertyChanged(nameof(ServiceAvailableText));
                    populateLocations();
                },
                async error =>
                {
                    await App.Current.HandleSubscriptionError(error);
                });

            WebSettingsStore.ItemSubject.Subscribe(
                webSettings =>
                {
                    // Employees always see contracts. Other users follow the setting, and a null
                    // setting counts as enabled.
                    AreContractsAvailable = App.Current.IsEmployee || (webSettings.AreContractsEnabled ?? true);
                },
                err =>
                {
                    BrilalinAlerts.Instance.DisplayAlert("Error", "Encountered an error while getting web settings", "Done");
                }
            );

            CustomerAgingStore.ItemSubject.Subscribe(
                c =>
                {
                    CustomerAging = c;
                },
                err =>
                {
                    BrilalinAlerts.Instance.DisplayAlert("Error", "Encountered an error while getting balance information", "Done");
                });

            CustomerStore.ItemSubject.Subscribe(
                c =>
                {
                    Customer = c;
                    trySetCustIdGlobal();
                    // ?? binds tighter than ?:, so this reads (c.IsBudget ?? false) ? ... and a
                    // null IsBudget gives "Amount Due".
                    BalanceLabelText = c.IsBudget ?? false ? "Budget Amount Due" : "Amount Due";
                    // The comparison == true turns a null AcctStatVisibility into false.
                    IsAccountStatusVisible = App.Current.IsEmployee && Customer.AcctStatVisibility == true;
                    // Equipment visibility also reads company data, but it is only recomputed
                    // here, when the customer emits.
                    UpdateEquipmentVisibility();
                },
                err =>
                {
                    BrilalinAlerts.Instance.DisplayAlert("Error", "Encountered an error while getting customer information", "Done");
                });

            _locationsStore.ItemsSubject.Subscribe(
                s =>
                {
                    // populateLocations needs both company and location data, so whichever of the
                    // two stores emits last is the one that builds the list.
                    populateLocations();
                },
                err =>
                {
                    BrilalinAlerts.Instance.DisplayAlert("Error", "Encountered an error while populating locations", "Done");
                });


            _customerCommentStore.ItemSubject.Subscribe(commentPayload =>
            {
                if (App.Current.IsEmployee)
                {
                    // The two comment parts are joined with a space. When both are null or empty
                    // the result is " ", which counts as whitespace below, so the comment stays
                    // hidden.
                    CustomerComment = $"{commentPayload.CustomerComment1} {commentPayload.CustomerComment2}";
                    CustomerCommentDate = commentPayload.CustomerCommentDate?.ToString("MM/dd/yyyy");

                    IsCustomerCommentVisible = !string.IsNullOrWhiteSpace(CustomerComment);
                    // The date is shown only when it is non-blank and the comment itself is
                    // visible.
                    IsCustomerCommentDateVisible = (!string.IsNullOrWhiteSpace(CustomerCommentDate) && IsCustomerCommentVisible);
                }
                else
                {
                    IsCustomerCommentVisible = false;
                    IsCustomerCommentDateVisible = false;
                }
            }, err =>
            {
                // Non-employees never see comments, so they get no alert for this error either.
                if (App.Current.IsEmployee) BrilalinAlerts.Instance.DisplayAlert("Error", "Encountered an error while populating customer comments", "Done");
            });
        }
        /// <summary>
        /// Employees always see equipment. For other users the company's WebDisplayEquipment flag
        /// decides, and a missing company or flag defaults to showing it.
        /// </summary>
        private void UpdateEquipmentVisibility()
        {
            EquipmentVisibility = true;
            if (!App.Current.IsEmployee)
            {
                EquipmentVisibility = CompanyStore?.Item?.WebDisplayEquipment ?? true;
            }
        }


        private void populateLocations()
        {
            try
            {
                // Until both the location items and the company item are present, nothing is built
                // and Locations keeps its earlier value.
                if (_locationsStore?.Items != null)
                {
                    if (CompanyStore?.Item != null)
                    {
                        IsBusy = true;
                        // If VersionInt is null, the lifted comparison is false and showTapToLoad
                        // is false.
                        var showTapToLoad = CompanyStore?.Item?.VersionInt < 10020800;
                        // Each location is resolved through ViewModelLocator with the named
                        // parameters "location" and "showTapToLoad". The whole list is replaced,
                        // so the carousel is rebuilt on every emission.
                        Locations = _locationsStore?.Items?
                            .Select(l => ViewModelLocator.Resolve<LocationCarouselItemVM>(new NamedParameterOverloads { { "location", l }, { "showTapToLoad", showTapToLoad } }))
                            .ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError($"Home Page Locations Error: {ex}");
            }
            finally
            {
                // Cleared even when nothing was built or an exception was logged.
                IsBusy = false;
            }
        }

        public ICustomerStore CustomerStore { get; }

        /// <summary>
        /// The command is created once, on first access. It can execute only when getAddress
        /// returns a non-empty string, which holds whenever Customer is set, because the joining
        /// spaces alone make the string non-empty.
        /// </summary>
        public ICommand MapCommand => _mapCommand ??= new Command(
            execute: async () => await mapAction(),
            canExecute: () => !string.IsNullOrEmpty(getAddress()));

        private async Task mapAction()
        {
            try
            {
                // Only employees open the map; for other users the action does nothing.
                if(App.Current.IsEmployee)
                {
                    var address = getAddress();
                    // Only the first geocoding match is used. Any failure from geocoding or from
                    // launching the map is logged and not rethrown.
                    var locations = await Geocoding.GetLocationsAsync(address);
                    var location = locations?.FirstOrDefault();

                    var options = new MapLaunchOptions { NavigationMode = NavigationMode.Driving };
                    await Map.OpenAsync(location, options);
                }
            }
            catch(Exception e)
            {
                ErrorLogger.LogError($"Home Page Map Error: {e}");
            }
        }

        private string getAddress()
        {
            if (Customer == null) return null;

            // Addr2 is used only when Addr1 is null. Null parts concatenate as empty strings, so
            // the spaces between them stay.
            string address = (Customer.Addr1 ?? Customer.Addr2) + " " + Customer.City + " " + Customer.Zip + " " + Customer.State;

            return address;
        }

        public bool IsCustomerCommentDateVisible
        {
            get => _isCustomerCommentDateVisible;
            set
            {
                if (_isCustomerCommentDateVisible != value)
                {
                    _isCustomerCommentDateVisible = value;
                    OnPropertyChanged(nameof(IsCustomerCommentDateVisible));
                }
            }
        }

        public bool IsCustomerCommentVisible
        {
            get => _isCustomerCommentVisible;
            set
            {
                if (_isCustomerCommentVisible != value)
                {
                    _isCustomerCommentVisible = value;
                    OnPropertyChanged(nameof(IsCustomerCommentVisible));
                }
            }
        }

        public bool IsAccountStatusVisible
        {
            get => _isAccountStatusVisible;
            set
            {
                if (_isAccountStatusVisible != value)
                {
                    _isAccountStatusVisible = value;
                    OnPropertyChanged(nameof(IsAccountStatusVisible));
                }
            }
        }

        public List<ContractWeb> Contracts
        {
            get => _contracts;
            set => SetProperty(ref _contracts, value);
        }

        public bool DoesCustomerHaveContracts
        {
            get => _doesCustomerHaveContracts;
            set => SetProperty(ref _doesCustomerHaveContracts, value);
        }

        public List<LocationCarouselItemVM> Locations
        {
            get => _locationCarouselItems;
            set => SetProperty(ref _locationCarouselItems, value);
        }

        public bool EquipmentVisibility 
        {
            get => _equipmentVisibility;
            set => SetProperty(ref _equipmentVisibility, value);
        }

        public IContactsStore ContactsStore { get; }
        public ICompanyStore CompanyStore { get; }
        public IWebSettingsStore WebSettingsStore { get; }
        public ICustomerAgingStore CustomerAgingStore { get; }
        public IApsStartupStore ApsStartup { get; }
        public IEquipmentStore EquipmentStore { get; }

        /// <summary>
        /// Non-employees see only the request types the company enables. With both, the text is
        /// "Request Service \ Delivery"; with only one, "Request Service" or "Request Delivery";
        /// with neither, just "Request " followed by a trailing space.
        /// </summary>
        public string ServiceAvailableText
        {
            get
            {
                if (!App.Current.IsEmployee)
                {
                    var delivery = (CompanyStore?.Item?.ShowDelivery ?? false) ? "Delivery" : "";
                    var service = (CompanyStore?.Item?.ShowService ?? false) ? "Service" : "";
                    // In this regular C# string the escaped " \\ " produces a single backslash
                    // with spaces around it, and it is used only when both words are present.
                    var separator = (!string.IsNullOrEmpty(delivery)&&!string.IsNullOrEmpty(service)) ? " \\ " : "";

                    return $"Request {service}{separator}{delivery}";
                }

                // Employees always get the full text, whatever the company's flags are.
                return "Request Service \\ Delivery";
            }
        }
    }
}
