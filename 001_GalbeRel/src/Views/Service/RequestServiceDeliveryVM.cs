/*
 * Drives a modal form that submits a delivery or service work request for the current customer.
 * The constructor sets the title, copies the customer, company and locations from their stores,
 * and subscribes to contact and web-setting updates. It then preselects the location when there is
 * exactly one. Choosing a location runs checkDeliveries, which may show a restriction notice or a
 * pending-delivery warning and can close the modal. SubmitCommand validates the annotated
 * properties, builds a WebSwoDeliveryRequest and sends it to the delivery or service endpoint
 * according to IsDelivery. The two picker commands fill the contact fields from the contacts
 * store.
 */
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using RalleTra.Shared.Controls;
using NorriMex.AppWebApi;
using Newtonsoft.Json.Linq;

namespace GalbeRel.Views.Service;

public class RequestServiceDeliveryVM : BaseViewModel
{
    /// <summary>
    /// _restrictDelivery and _restrictDeliveryMessage are written by the web settings subscription
    /// and read by checkDeliveries.
    /// </summary>
    private bool _restrictDelivery;
    private string _restrictDeliveryMessage = "Unable to process your delivery request";
    private bool _isDelivery;
    private WebCustomer _customer;
    private WebCompany _company;
    private WebLocation? _selectedLocation;
    private IEnumerable<WebLocation> _locations;
    private IAsyncCommand _submitCommand;
    private IAsyncCommand _showEmailsCommand;
    private IAsyncCommand _showContactsCommand;
    private string _contactName;
    private string _phoneNumber;
    private string _email;
    private string _notes;
    private double? _tankLevel;
    /// <summary>
    /// _emails and _contacts are rebuilt on every contacts store emission and feed the two picker
    /// commands.
    /// </summary>
    private string[] _emails;
    private Dictionary<string, ContactWeb> _contacts;

    private readonly ICustomerRepository _customerRepository;

    private readonly ICustomerStore _customerStore;

    private readonly IContactsStore _contactsStore;
    private readonly ICompanyStore _companyStore;
    private readonly ILocationsStore _locationsStore;
    private readonly IUtilityRepository _utilityRepository;
    private readonly IWebSettingsStore _webSettingsStore;

    public RequestServiceDeliveryVM(
        ICustomerRepository customerRepository,
        ICustomerStore customerStore,
        IContactsStore contactsStore,
        ICompanyStore companyStore,
        ILocationsStore locationsStore,
        IUtilityRepository utilityRepository,
        IWebSettingsStore webSettingsStore,
        bool isDelivery)
    {
        _customerRepository = customerRepository;
        _customerStore = customerStore;
        _contactsStore = contactsStore;
        _companyStore = companyStore;
        _locationsStore = locationsStore;
        _utilityRepository = utilityRepository;
        _isDelivery = isDelivery;
        _webSettingsStore = webSettingsStore;

        // The order matters: subscribeToStores fills Locations before setDefaultLocation inspects
        // it.
        setTitle();
        subscribeToStores();
        setDefaultLocation();
    }

    private void subscribeToStores()
    {
        IsBusy = true;

        // Customer, company and locations are read once here and are not refreshed when those
        // stores change later.
        Customer = _customerStore.Item;
        _company = _companyStore.Item;
        Locations = _locationsStore.Items;

        _contactsStore.ItemsSubject.Subscribe(s =>
        {
            // Emails are non-empty, de-duplicated and sorted, so Email defaults to the
            // alphabetically first one and is overwritten on each emission; a null list leaves
            // both fields null.
            _emails = s?.Where(i => !string.IsNullOrEmpty(i.Email))?.Select(i => i.Email)?.Distinct()?.OrderBy(i => i)
                .ToArray();
            // Contacts are keyed by "First Last". Contacts sharing a full name collapse to the
            // first one, and contacts without a first name are dropped.
            _contacts = s?.Where(i => !string.IsNullOrEmpty(i.FirstName))
                ?.GroupBy(i => i.FirstName + " " + i.LastName)
                ?.ToDictionary(g => g.Key, g => g.FirstOrDefault());

            Email = _emails?.FirstOrDefault();
        });

        try
        {
            // Errors raised through the observable go to the app's subscription error handler; the
            // surrounding catch only covers exceptions thrown while subscribing.
            _webSettingsStore.ItemSubject.Subscribe(s =>
                {
                    _restrictDelivery = s.RestrictPaymentRequiredDelivery ?? false;
                    // When no message is configured, the fallback text quotes the company's phone
                    // number.
                    _restrictDeliveryMessage = s.RestrictPaymentRequiredMessage ??
                                               $"Unable to process your delivery request, please call the office at {_companyStore.Item.Phone}";
                },
                async (error) =>
                {
                    await App.Current.HandleSubscriptionError(error);
                });
        }
        catch
        {
            // ignore
        }

        IsBusy = false;
    }
    
    /// <summary>
    /// Runs fire-and-forget from the constructor and swallows every exception. It writes the
    /// backing field directly, so no property change is raised and the setter's check does not run.
    /// checkDeliveries is called explicitly instead, with a null Loc treated as 1.
    /// </summary>
    private async void setDefaultLocation()
    {
        try
        {
            if (_locations != null && _locations.Count() == 1)
            {
                _selectedLocation = _locations.First();
                await checkDeliveries(_locations.First()!.Loc ?? 1);
            }
        }
        catch (Exception)
        {
        }
    }
    
    /// <summary>
    /// A location of 0 means nothing is selected and skips all checks, and service requests are
    /// never checked. For deliveries with restrictions on, a selected location whose DelTicket is
    /// "P" shows the notice and closes the modal after a one-second pause. Otherwise pending
    /// deliveries are queried.
    /// </summary>
    private async Task checkDeliveries(int? location)
    {
        if (location != 0)
        {
            int loc = location ?? 0;

            var restrict = false;
            var hasActiveDelivery = false;

            if (IsDelivery)
            {
                // delivery restrictions
                var restrictedCustomer = _restrictDelivery && Locations.FirstOrDefault(x=>x.Loc == location && x.DelTicket == "P") != null;

                if (restrictedCustomer)
                {
                    await BrilalinAlerts.Instance.DisplayAlert("Notice", _restrictDeliveryMessage, "Ok");
                    await Task.Delay(1000);
                    await BrilalinNavigation.Instance.PopModalAsync();

                    hasActiveDelivery = true;
                }

                if (!hasActiveDelivery)
                {
                    //pending deliveries
                    try
                    {
                        // A failed lookup counts as no pending delivery, so the form stays usable.
                        restrict = await _customerRepository.PendingDeliveries(Customer.BranchCustId, loc);
                    }
                    catch
                    {
                        restrict = false;
                    }


                    if (restrict)
                    {
                        // Answering No closes the form. Answering Yes continues and sends a
                        // pending-delivery email request built from the current field values.
                        if (!await BrilalinAlerts.Instance.DisplayFullAlert(
                                "Warning",
                                $"We're working on your previously requested delivery. Are you sure you would like to request another one? If you have any questions, please call the office at {_company.Phone}",
                                "Yes",
                                "No"))
                        {
                            await BrilalinNavigation.Instance.PopModalAsync();
                            return;
                        }
                        WebSwoDeliveryRequest request = new();
                        fillWebRequest(request);
                        await _utilityRepository.RequestPendingDeliveryEmail(request);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Copies the form fields into a request. SelectedLocation must be non-null, which holds on
    /// both paths into checkDeliveries because a location other than 0 only comes from a selection.
    /// </summary>
    private void fillWebRequest(WebSwoDeliveryRequest request)
    {
        request.BranchNo = Customer.BranchNo;
        request.CustId = Customer.CustId;
        request.Date = DateTime.Now;
        request.ActionDate = DateTime.Now;
        request.Loc = SelectedLocation.Loc;
        request.Customer = Customer;
        request.Company = _company;
        request.Location = SelectedLocation;
        request.ContactEmail = Email;
        request.Phone = PhoneNumber;
        request.Contact = ContactName;
        request.Message = Notes;
    }

    private void setTitle()
    {
        Title = IsDelivery ? "Request Delivery" : "Request Service Work";
    }

    public bool IsDelivery
    {
        get => _isDelivery;

        // The title is recomputed whenever IsDelivery changes through this setter.
        set => SetProperty(ref _isDelivery, value, onChanged: () => { setTitle(); });
    }

    public WebCustomer Customer
    {
        get => _customer;
        set => SetProperty(ref _customer, value);
    }

    public IEnumerable<WebLocation> Locations
    {
        get => _locations;
        set => SetProperty(ref _locations, value);
    }

    [Required(ErrorMessage = "Contact Name is required")]
    public string ContactName
    {
        get => _contactName;
        set => SetProperty(ref _contactName, value);
    }

    [Required(ErrorMessage = "Phone Number is required")]
    [DataType(DataType.PhoneNumber, ErrorMessage = "Invalid Phone Number")]
    [RegularExpression(@"\(?\d{3}\)?-? *\d{3}-? *-?\d{4}", ErrorMessage = "Invalid Phone Number")]
    public string PhoneNumber
    {
        get => _phoneNumber;
        set => SetProperty(ref _phoneNumber, value);
    }

    [Required(ErrorMessage = "Email is required")]
    [EmailAddress(ErrorMessage = "Invalid Email Address")]
    public string Email
    {
        get => _email;
        set => SetProperty(ref _email, value);
    }

    [Required(ErrorMessage = "Must select a location")]
    public WebLocation? SelectedLocation
    {
        get => _selectedLocation;
        // Every change reruns checkDeliveries; clearing the selection passes 0 and so does
        // nothing.
        set => SetProperty(ref _selectedLocation, value, onChanged:async () =>
        {
            await  checkDeliveries(_selectedLocation?.Loc ?? 0);
        });
        
    }

    public string Notes
    {
        get => _notes;
        set => SetProperty(ref _notes, value);
    }

    [CustomValidation(typeof(RequestServiceDeliveryVM), nameof(TankLevelValidation),
        ErrorMessage = "Tank level must be between 1 and 99")]
    public double? TankLevel
    {
        get => _tankLevel;
        set => SetProperty(ref _tankLevel, value);
    }

    /// <summary>
    /// Ignores the passed value and reads TankLevel from the instance being validated. Only
    /// delivery requests need a level, inclusive from 1 to 99: 0.5 or 100 fail, 1 and 99 pass, and
    /// service requests always pass.
    /// </summary>
    public static ValidationResult? TankLevelValidation(string dontUseThisValueHere, ValidationContext validationContext)
    {
        var instance = validationContext.ObjectInstance as RequestServiceDeliveryVM;
        if (instance != null && instance.IsDelivery && 
            (instance.TankLevel == null || instance.TankLevel < 1 || instance.TankLevel > 99))
        {
            return new ValidationResult(null, new List<string> { validationContext.MemberName });
        }

        return ValidationResult.Success;
    }

    public IAsyncCommand SubmitCommand => _submitCommand ??= new AsyncCommand(submitAction);

    private async Task submitAction()
    {
        // Nothing is sent when any annotation on the properties fails.
        Validate();
        if (IsValid)
        {
            try
            {
                IsBusy = true;

                // Convert.ToInt32 rounds to the nearest even number, so 42.5 becomes 42 and 43.5
                // becomes 44. A null level, which is possible for service requests, becomes 0.
                var request = new WebSwoDeliveryRequest
                {
                    BranchNo = Customer.BranchNo,
                    CustId = Customer.CustId,
                    Date = DateTime.Now,
                    ActionDate = DateTime.Now,
                    Loc = SelectedLocation.Loc,
                    Customer = Customer,
                    Company = _company,
                    Location = SelectedLocation,
                    ContactEmail = Email,
                    Phone = PhoneNumber,
                    Contact = ContactName,
                    Message = Notes,
                    TankLevel = Convert.ToInt32(TankLevel)
                };

                // Both RequestType and the repository endpoint follow IsDelivery.
                if (IsDelivery)
                {
                    request.RequestType = "Delivery";
                    await _utilityRepository.WriteManualDeliveryAsync(request);
                }
                else
                {
                    request.RequestType = "Service";
                    await _utilityRepository.WriteServiceWorkOrderAsync(request);
                }

                await BrilalinAlerts.Instance.DisplayAlert($"Request Submitted",
                    $"Your request has been sent.{Environment.NewLine}Please check your email for confirmation.", "Done");

                // The modal closes only after a successful send. Errors show an alert and keep the
                // form open, and an ApiException shows its own ExceptionMessage.
                await BrilalinNavigation.Instance.PopModalAsync();
            }
            catch (ApiException e)
            {
                await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred",
                    e.ExceptionMessage, "Done");
            }
            catch (Exception e)
            {
                await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred",
                    e.Message, "Done");
            }
            finally
            {
                // IsBusy is cleared whether the send succeeds or fails.
                IsBusy = false;
            }
        }
    }


    public IAsyncCommand ShowEmailsCommand => _showEmailsCommand ??= new AsyncCommand(showEmailsAction);

    private async Task showEmailsAction()
    {
        try
        {
            if (_emails is { Length: > 0 })
            {
                // The cancel button's text comes back as the result, so both "Cancel" and null
                // mean that nothing was chosen.
                var selected = await BrilalinAlerts.Instance.DisplayActionSheet("Emails", "Cancel",
                    null!, _emails);
                if (selected is not null and not "Cancel")
                {
                    Email = selected;
                }
            }
            else
            {
                await BrilalinAlerts.Instance.DisplayAlert("Emails", "No emails available.", "Done");
            }
        }
        catch (Exception e)
        {
            await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred",
                e.Message, "Done");
        }
    }

    public IAsyncCommand ShowContactsCommand => _showContactsCommand ??= new AsyncCommand(showContactsAction);

    private async Task showContactsAction()
    {
        try
        {
            if (_contacts?.Count > 0)
            {
                var selected = await BrilalinAlerts.Instance.DisplayActionSheet("Contacts", "Cancel",
                    null!, _contacts.Keys.ToArray());
                if (selected is not null and not "Cancel")
                {
                    // selected is always one of the keys just offered, so the lookup succeeds.
                    // Picking a contact overwrites the name, phone and email together.
                    var selectedContact = _contacts[selected];
                    ContactName = selected;
                    PhoneNumber = selectedContact.PhoneNumber?.ToString();
                    Email = selectedContact.Email;
                }
            }
            else
            {
                await BrilalinAlerts.Instance.DisplayAlert("Contacts", "No contacts available.", "Done");
            }
        }
        catch (Exception e)
        {
            await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred",
                e.Message, "Done");
        }
    }
}
