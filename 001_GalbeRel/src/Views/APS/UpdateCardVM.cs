using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using Newtonsoft.Json.Linq;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS;

/// <summary>
/// Edits a stored card: name, expiry, address and Primary; the number cannot change.
/// </summary>
public class UpdateCardVM : BaseViewModel
{
    /// <summary>
    /// An unchanged snapshot of the card, compared with _new at Save.
    /// </summary>
    APSMaster _old;

    /// <summary>
    /// Receives every edit from the bound properties.
    /// </summary>
    APSMaster _new;
    private readonly IContactsStore _contactsStore;
    private readonly IUtilityRepository _utilityRepo;
    readonly ICustomerStore _customerStore;

    readonly IApsStore _apsItemsStore;

    readonly ICompanyStore _companyStore;

    readonly IAPSRepository _apsRepo;

    /// <summary>
    /// Month, year and state are held outside _new and copied into it only in Save.
    /// </summary>
    string _selectedMonth;
    int? _exprYear;
    UsState _selectedState;

    public UpdateCardVM(APSMaster card)
    {
        _apsRepo = ViewModelLocator.Resolve<IAPSRepository>();
        StatesStore = ViewModelLocator.Resolve<IStatesStore>();
        _customerStore = ViewModelLocator.Resolve<ICustomerStore>();
        _companyStore = ViewModelLocator.Resolve<ICompanyStore>();
        _contactsStore = ViewModelLocator.Resolve<IContactsStore>();
        _utilityRepo = ViewModelLocator.Resolve<IUtilityRepository>();
        _apsItemsStore = ViewModelLocator.Resolve<IApsStore>();
        // Two separate clones, so edits never reach _old or the card the caller passed in.
        _old = Clone(card);
        _new = Clone(card);
        _selectedMonth = card.CardExprMonth?.ToString();
        _exprYear = card.CardExprYear;

        // Not awaited: the constructor returns before the states load, and SelectedState is set
        // later.
        GetData();
    }

    async void GetData()
    {
        IsBusy = true;
        await StatesStore.PopulateAsync();
        // Matches by abbreviation. When there is no match or no state list, this gives null, and
        // Validate then reports that the state is required.
        SelectedState = StatesStore.Item?.FirstOrDefault(s => s.Abbreviation == _new.St);
        IsBusy = false;
    }

    public IStatesStore StatesStore { get; }

    /// <summary>
    /// The current year and the nine after it, computed once per instance.
    /// </summary>
    public IEnumerable<int> Years { get; } = Enumerable.Range(DateTime.Now.Year, 10).ToList();

    public string CardNo => _new.MaskedCardNo;

    [Required(ErrorMessage = "First name is required")]
    public string FirstName
    {
        get => _new.NameFirst;
        // CallerMemberName makes ValidateField check "FirstName" against its Required attribute.
        set { _new.NameFirst = value; ValidateField(); OnPropertyChanged(); }
    }

    [Required(ErrorMessage = "Last name is required")]
    public string LastName
    {
        get => _new.NameLast;
        set { _new.NameLast = value; ValidateField(); OnPropertyChanged(); }
    }

    [Required(ErrorMessage = "Month is required")]
    public string SelectedMonth
    {
        get => _selectedMonth;
        // These setters skip ValidateField, so their errors appear only when Validate runs in
        // Save.
        set => SetProperty(ref _selectedMonth, value);
    }

    [Required(ErrorMessage = "Year is required")]
    public int? ExprYear
    {
        get => _exprYear;
        set => SetProperty(ref _exprYear, value);
    }

    public bool Primary
    {
        // A null Primary reads as false; setting it stores an explicit value.
        get => _new.Primary ?? false;
        set { _new.Primary = value; OnPropertyChanged(); }
    }

    [Required(ErrorMessage = "Street address is required")]
    public string Address1
    {
        get => _new.Address1;
        set { _new.Address1 = value; ValidateField(); OnPropertyChanged(); }
    }

    public string Address2
    {
        get => _new.Address2;
        set { _new.Address2 = value; OnPropertyChanged(); }
    }

    [Required(ErrorMessage = "City is required")]
    public string City
    {
        get => _new.City;
        set { _new.City = value; ValidateField(); OnPropertyChanged(); }
    }

    [Required(ErrorMessage = "State is required")]
    public UsState SelectedState
    {
        get => _selectedState;
        set => SetProperty(ref _selectedState, value);
    }

    [Required(ErrorMessage = "Zip is required")]
    public string Zip
    {
        get => _new.Zip;
        set { _new.Zip = value; ValidateField(); OnPropertyChanged(); }
    }

    /// <summary>
    /// Created once, on first read.
    /// </summary>
    public ICommand DoneCommand => _doneCommand ??= new Command(async () => await Save());
    Command _doneCommand;

    public ICommand DeleteCommand => _deleteCommand ??= new Command(async () => await Delete());
    Command _deleteCommand;

    public async Task Save()
    {
        // A failed check stops before IsBusy is set, leaving the messages in Errors.
        if (!Validate())
            return;
        try
        {
            IsBusy = true;
            // Required has already rejected a null or empty month. A non-numeric month throws and
            // is shown by the general catch.
            _new.CardExprMonth = Convert.ToInt32(SelectedMonth);
            _new.CardExprYear = ExprYear;
            _new.St = SelectedState.Abbreviation;
            // Month, year and state are copied in before comparing. If nothing changed, no update
            // is sent and the modal simply closes.
            if (!AreEqual(_old, _new))
            {
                var result = await _apsRepo.UpdateApsMasterAsync(_new);
                // A null Successful also counts as failure and reaches the general catch.
                if (result.Successful != true)
                    throw new Exception("Update APSMaster API Error: " + result.ErrorMessage);

                await BrilalinAlerts.Instance.DisplayAlert("Success", "Card Updated", "Done");
                await _apsItemsStore.RefreshAsync();
            }
            // Reached on success or when nothing changed; on an error the page stays open.
            await BrilalinNavigation.Instance.PopModalAsync();
        }
        catch (ApiException ex)
        {
            await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", ex.ExceptionMessage, "Done");
        }
        catch (Exception ex)
        {
            ErrorLogger.LogError($"Save Card Error: {ex}");
            await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", ex.Message, "Done");
        }
        finally
        {
            IsBusy = false;
        }
    }

    public async Task Delete()
    {
        try
        {
            if (!await BrilalinAlerts.Instance.DisplayFullAlert("Delete Card", "Are you sure you want to delete this saved card?", "Yes", "No"))
                return;

            IsBusy = true;
            var customer = _customerStore.Item;
            // The last stored method of an autopay customer ends the autopay enrolment.
            bool endsAutopay = (await _apsRepo.GetApsMasterListAsync("C", customer.ApsSourceNo.GetValueOrDefault())).Count() < 2
                && (customer.PayMethod == "B" || customer.PayMethod == "C");
            if (endsAutopay && !await BrilalinAlerts.Instance.DisplayFullAlert(
                "Notice",
                "To remain enrolled in Autopay, you must have a payment account on file. " +
                "If you wish to remain on Autopay, select No, add a new form of payment, and then delete this card. " +
                "Deleting this card will terminate your enrollment in Autopay. Continue?",
                "Continue",
                "Cancel")) return;

            // On failure the user sees an error and the modal closes without refreshing the store.
            if (!await _apsRepo.RemoveApsItem(new RemoveAPSItemRequest { SourceNo = customer.ApsSourceNo, RecNo = _new.RecNo }))
            {
                await BrilalinAlerts.Instance.DisplayAlert("Error", "Failed to delete card", "Done");
                await BrilalinNavigation.Instance.PopModalAsync();
                return;
            }

            IsBusy = false;
            await BrilalinNavigation.Instance.PopModalAsync();
            await BrilalinAlerts.Instance.DisplayToastAsync("Deleted Card Successfully", 3000);
            // Refreshes after the modal closes, so the list drops the deleted card.
            await _apsItemsStore.RefreshAsync();

            if (endsAutopay)
            {
                // A failed email is only logged; the card stays deleted.
                try
                {
                    await _utilityRepo.SendAutopayCancellationEmailsAsync(new WebSwoDeliveryRequest
                    {
                        ContactEmail = _contactsStore.Items?.FirstOrDefault()?.Email ?? "",
                        CustId = customer.CustId,
                        Contact = customer.Name,
                        Company = _companyStore.Item,
                        Customer = customer
                    });
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError($"Autopay Cancellation Email Send Failure: {ex} ");
                }
            }
        }
        catch (Exception ex)
        {
            // Any other failure is logged without an alert to the user.
            ErrorLogger.LogError($"Delete Card Error: {ex}");
        }
        finally
        {
            // Also resets IsBusy on the early returns.
            IsBusy = false;
        }
    }
}
