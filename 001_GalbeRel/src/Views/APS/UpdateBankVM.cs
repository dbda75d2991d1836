/*
 * View model for editing or deleting one saved bank payment record. The constructor resolves its
 * services from ViewModelLocator and keeps two clones of the passed record: _old as a baseline and
 * _new as the working copy that every bound property reads and writes. GetData should run before
 * the state picker is used, since it loads the states store and picks the state matching the
 * record. Save validates, copies the chosen state back and sends an update only when a field
 * differs from the baseline. Delete confirms with the user, warns when removing this record would
 * end autopay, and removes the record through fch.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS;

class UpdateBankVM : BaseViewModel
{
    /// <summary>
    /// Baseline clone, not written after construction; Save compares it with _new to skip an update
    /// when nothing changed.
    /// </summary>
    APSMaster _old;

    /// <summary>
    /// Working copy: every property setter writes here, and fch takes its RecNo.
    /// </summary>
    APSMaster _new;
    private readonly IContactsStore _contactsStore;
    private readonly IUtilityRepository _utilityRepo;
    readonly ICustomerStore _customerStore;

    readonly IApsStore _apsItemsStore;

    readonly ICompanyStore _companyStore;

    readonly IAPSRepository _apsRepo;

    public UpdateBankVM(APSMaster bank)
    {

        _apsRepo = ViewModelLocator.Resolve<IAPSRepository>();
        StatesStore = ViewModelLocator.Resolve<IStatesStore>();
        _customerStore = ViewModelLocator.Resolve<ICustomerStore>();
        _companyStore = ViewModelLocator.Resolve<ICompanyStore>();
        _contactsStore = ViewModelLocator.Resolve<IContactsStore>();
        _utilityRepo = ViewModelLocator.Resolve<IUtilityRepository>();
        _apsItemsStore = ViewModelLocator.Resolve<IApsStore>();
        // Both fields start from the same bank; Compare later checks _new against _old field by
        // field.
        _old = this.Clone(bank);
        _new = this.Clone(bank);
    }

        /// <summary>
        /// Backs SelectedState and stays null until GetData runs; it also stays null when no state
        /// matches the record's abbreviation.
        /// </summary>
        UsState _tempState;
    public async Task GetData()
    {
        IsBusy = true;
        // The store is only populated and refreshed when it has no item yet, so later calls reuse
        // the loaded list.
        if (StatesStore.Item == null)
        {
            await StatesStore.PopulateAsync();
            await StatesStore.RefreshAsync();
        }

        // Matches on abbreviation, so a record with St "TX" selects the state whose Abbreviation
        // is "TX".
        if (StatesStore.Item != null)
            SelectedState = StatesStore.Item.FirstOrDefault(s => s.Abbreviation == _new.St);
        else
            _tempState = new UsState();
        IsBusy = false;
    }

    /// <summary>
    /// Each editable property follows the same pattern: an unchanged value does nothing, otherwise
    /// it writes _new, revalidates and raises change notification.
    /// </summary>
    [Required(ErrorMessage = "First name is required")]
    public string NameFirst
    {
        get => _new.NameFirst;
        set
        {
            if (_new.NameFirst != value)
            {
                _new.NameFirst = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }
    [Required(ErrorMessage = "Last name is required")]
    public string NameLast
    {
        get => _new.NameLast;
        set
        {
            if (_new.NameLast != value)
            {
                _new.NameLast = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Exposes the integer BankNo as text. Input that Convert.ToInt32 rejects, such as "12a" or "",
    /// is swallowed, so BankNo and the UI keep the old value. Leading zeros are lost: "012345678"
    /// is stored as 12345678 and read back as "12345678".
    /// </summary>
    public string? RoutingNumber
    {
        get => _new.BankNo.ToString();
        set
        {
            if (_new.BankNo.ToString() != value)
            {
                try
                {
                    _new.BankNo = Convert.ToInt32(value);
                    ValidateField();
                    OnPropertyChanged();
                }
                catch { }
            }
        }
    }

    public string? BankName
    {
        get => _new.BankName;
        set
        {
            if (_new.BankName != value)
            {
                _new.BankName = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }
    /// <summary>
    /// Read-only and masked, so the full account number is neither shown nor editable here.
    /// </summary>
    public string AccountNumber
    {
        get => _new.MaskedBankAcct;
    }
    [Required(ErrorMessage = "Street address is required")]
    public string StreetAddress
    {
        get => _new.Address1;
        set
        {
            if (_new.Address1 != value)
            {
                _new.Address1 = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }

    public string UnitSuite
    {
        get => _new.Address2;
        set
        {
            if (_new.Address2 != value)
            {
                _new.Address2 = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }

    [Required(ErrorMessage = "City is required")]
    public string City
    {
        get => _new.City;
        set
        {
            if (_new.City != value)
            {
                _new.City = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }

    [Required(ErrorMessage = "Zip is required")]
    public string Zip
    {
        get => _new.Zip;
        set
        {
            if (_new.Zip != value)
            {
                _new.Zip = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// The model value is nullable and reads as false when null. Setting false on a null record
    /// still counts as a change, because null differs from false.
    /// </summary>
    public bool Primary
    {
        get => _new.Primary ?? false;
        set
        {
            if (_new.Primary != value)
            {
                _new.Primary = value;
                ValidateField();
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Unlike the other properties, it neither validates nor writes _new.St; Save copies the
    /// abbreviation across.
    /// </summary>
    public UsState SelectedState
    {
        get => _tempState;
        set => SetProperty(ref _tempState, value);
    }

    public IStatesStore StatesStore { get; }

    /// <summary>
    /// The record is removed straight away unless both hold: the customer has fewer than 2 records
    /// for type "C" under its ApsSourceNo (0 when null), and PayMethod is "B" or "C". For example,
    /// two saved accounts means a direct delete, while one account with PayMethod "B" shows the
    /// autopay notice first.
    /// </summary>
    public async Task Delete()
    {
        try
        {

            IsBusy = true;

            // Get confirmation from the user
            if (await BrilalinAlerts.Instance.DisplayFullAlert(
                "Delete Bank", 
                "Are you sure you want to delete this saved bank account?",
                "Yes",
                "No"))
            {
                //Check the count of apsmaster records.If 2 or more, there is a backup payment option

                if(
                    !(
                    //only option is this one to avoid losing backup.
                    (await _apsRepo.GetApsMasterListAsync("C", _customerStore.Item.ApsSourceNo.GetValueOrDefault())).Count() < 2
                    &&
                    //is the autopay
                    (_customerStore.Item.PayMethod == "B" || _customerStore.Item.PayMethod == "C")
                    ))
                {
                    //try to delete the bank
                    if (await fch())
                    {
                        IsBusy = false;
                        // Pop the page since we're done here
                        await BrilalinNavigation.Instance.PopModalAsync();

                        // Display a toast (popup message)
                        await BrilalinAlerts.Instance.DisplayToastAsync
                        ("Deleted Bank Successfully", 3000);

                        //Refresh the item in store
                        await _apsItemsStore.RefreshAsync();
                    }
                    else
                    {
                        await BrilalinAlerts.Instance.DisplayAlert("Error", "Failed to delete bank account", "Done");

                        // Pop the page since we're done here
                        await BrilalinNavigation.Instance.PopModalAsync();
                    }

                    // Ends the direct path so the autopay notice below is not shown.
                    return;
                }

                // Choosing Cancel leaves without deleting; finally still clears IsBusy.
                if (!await BrilalinAlerts.Instance.DisplayFullAlert(
                    "Notice",
                    "To remain enrolled in Autopay, you must have a payment account on file. " +
                    "If you wish to remain on Autopay, select No, add a new form of payment, and then delete this bank account. " +
                    "Deleting this bank account will terminate your enrollment in Autopay. Continue?",
                    "Continue",
                    "Cancel")) return;

                //try to delete the bank
                if (await fch())
                {
                    // Cleared before the page pops, since more awaits follow before finally runs.
                    IsBusy = false;
                    // Pop the page since we're done here
                    await BrilalinNavigation.Instance.PopModalAsync();

                    // Display a toast (popup message)
                    await BrilalinAlerts.Instance.DisplayToastAsync
                    ("Deleted Bank Successfully", 3000);

                    //Refresh the item in store
                    await _apsItemsStore.RefreshAsync();

                    //Using 'try' so that this can finish even if it fails, preventing 'delete' from defaulting
                    try
                    {
                        // Only reached after a successful delete on the autopay path, and the
                        // request is built from the current customer and company store items.
                        WebSwoDeliveryRequest req = new WebSwoDeliveryRequest()
                        {
                            ContactEmail = getDefaultEmail(),
                            CustId = _customerStore.Item.CustId,
                            Contact = _customerStore.Item.Name,
                            Company = _companyStore.Item,
                            Customer = _customerStore.Item
                        };

                        await _utilityRepo.SendAutopayCancellationEmailsAsync(req);
                    }
                    catch (Exception ex)
                    {
                        // A failed email is only logged, so the completed delete stands.
                        ErrorLogger.LogError($"Autopay Cancellation Email Send Failure: {ex} ");
                    }

                }
                else
                {

                    await BrilalinAlerts.Instance.DisplayAlert("Error", "Failed to delete bank", "Done");

                    // Pop the page since we're done here
                    await BrilalinNavigation.Instance.PopModalAsync();

                }

            }

        }
        catch (Exception ex)
        {
            // Any exception from the alerts, the list fetch or the removal ends up here and is
            // only logged; no alert is shown.
            ErrorLogger.LogError($"Delete Card Error: {ex}");
        }
        finally
        {
            IsBusy = false;
        }
    }
    /// <summary>
    /// Returns the first contact's email, or an empty string when the store has no contacts.
    /// </summary>
    private string getDefaultEmail()
    {
        IEnumerable<ContactWeb> contacts = _contactsStore.Items;

        return contacts.Any() ? contacts.First().Email : "";
    }

    public async Task Save()
    {
        try
        {
            // Runs first so HasErrors reflects every field before the branch below.
            Validate();

            // With no state selected, the existing abbreviation is kept.
            _new.St = SelectedState?.Abbreviation ?? _new.St;
            // Three outcomes: validation errors keep the page open, no change pops it without an
            // API call, and any change sends the update.
            if (!HasErrors && !Compare(_old, _new))
            {
                IsBusy = true;
                var result = await _apsRepo.UpdateApsMasterAsync(_new);
                // Any value other than true throws into the catch, which logs and shows the API's
                // ErrorMessage.
                if(result.Successful != true)
                {
                    throw new Exception("Update APSMaster API Error: " + result.ErrorMessage);
                }

                await BrilalinAlerts.Instance.DisplayAlert("Success", "Bank Updated", "Done");
                await _apsItemsStore.RefreshAsync();
                IsBusy = false;
                await BrilalinNavigation.Instance.PopModalAsync();
            }
            else if (!HasErrors)
                await BrilalinNavigation.Instance.PopModalAsync();
        }
        catch (Exception ex)
        {
            ErrorLogger.LogError($"Save Bank Account Error: {ex}");
            // Prefers an ApiException's ExceptionMessage and otherwise uses the exception's own
            // message.
            await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred", (ex as ApiException)?.ExceptionMessage ?? ex.Message, "Done");
        }
        finally
        {
            IsBusy = false;
        }
    }

    /// <summary>
    /// True only when all ten editable fields match; RecNo and the masked account number are not
    /// compared. Strings compare ordinally, so "Main St" against "main st" counts as a change.
    /// </summary>
    bool Compare(APSMaster oldItem, APSMaster newItem)
    {
        return oldItem.NameFirst == newItem.NameFirst &&
            oldItem.BankNo == newItem.BankNo &&
            oldItem.BankName == newItem.BankName &&
            oldItem.Primary == newItem.Primary &&
            oldItem.NameLast == newItem.NameLast &&
            oldItem.Address1 == newItem.Address1 &&
            oldItem.Address2 == newItem.Address2 &&
            oldItem.City == newItem.City &&
            oldItem.Zip == newItem.Zip &&
            oldItem.St == newItem.St;
    }

    /// <summary>
    /// Builds the removal request from the customer's source number and the working copy's RecNo.
    /// On success it refreshes the stored items, and it returns the API's success flag unchanged to
    /// Delete.
    /// </summary>
    private async Task<bool> fch()
    {
        IsBusy = true;
        RemoveAPSItemRequest req = new RemoveAPSItemRequest();
        req.SourceNo = _customerStore.Item.ApsSourceNo;
        req.RecNo = _new.RecNo;
        var wasApsItemRemovalSuccessful = await _apsRepo.RemoveApsItem(req);


        if (wasApsItemRemovalSuccessful)
        {
            // Refresh the Aps item
            await _apsItemsStore.RefreshAsync();

        }
        return wasApsItemRemovalSuccessful;
    }
}
