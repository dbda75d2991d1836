/*
 * Builds the payment choices for a payment page: saved APS master records, plus entries for adding
 * a new card or bank account, and returns the chosen one once it passes validation. GetData loads
 * the startup types and the master list from the stores, then SetAvailableTypes fills
 * PaymentMethods and clears IsBusy. The list mixes APSMaster records and view models inside
 * SelectionItem<object>, so GetPaymentMethod tells them apart by type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using GalbeRel.Helpers;
using DALVIRA.Mobile.Shared.Models;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.APS.Shared;
using NorriMex.AppWebApi;
namespace GalbeRel.Views.APS;

public class PaymentMethodsVM : BaseViewModel
{
    private IEnumerable<APSMaster> _apsMasterList;
    private readonly AddNewBankVM _addNewBankVM;
    private readonly AddNewCardVM _addNewCardVM;
    private AvailableTypes _availableTypes;
    private ObservableCollection<SelectionItem<object>> _paymentMethods;
    private SelectionItem<object> _selectedPaymentMethod;
    private SelectionItem<object> _displayItem;
    private readonly IApsStore _apsStore;
    private readonly IApsStartupStore _apsStartupStore;
    public PaymentMethodsVM(IApsStore apsStore, IApsStartupStore apsStarupStore)
    {
        // Cleared in SetAvailableTypes, which GetData also runs when loading throws.
        IsBusy = true;
        _apsStore = apsStore;
        _apsStartupStore = apsStarupStore;
        _addNewBankVM = ViewModelLocator.Resolve<AddNewBankVM>();
        _addNewCardVM = ViewModelLocator.Resolve<AddNewCardVM>();
    }
    public async Task GetData()
    {
        // Failures are only logged, not rethrown. If PopulateAsync throws, neither field is loaded
        // and the list ends up empty; if only the master list fails, just the add-new entries
        // appear.
        try
        {
            await _apsStartupStore.PopulateAsync();
            _availableTypes = _apsStartupStore.Item;
            _apsMasterList = await _apsStore.GetApsMasterListAsync(false);
        }
        catch (Exception ex)
        {
            ErrorLogger.LogError(ex.ToString());
        }
        SetAvailableTypes();
    }
    private void SetAvailableTypes()
    {
        var paymentMethods = new List<SelectionItem<object>>();
        // Saved methods are listed only when both loads succeeded. Cards ("C") come before banks
        // ("B"), and records with any other PymtMethod are left out.
        if (_apsMasterList != null && _availableTypes != null)
        {
            paymentMethods.AddRange(_apsMasterList.Where(a => a.PymtMethod == "C").Select(a => new SelectionItem<object> { Item = a, DisplayValue = a.DisplayValue }));
            paymentMethods.AddRange(_apsMasterList.Where(a => a.PymtMethod == "B").Select(a => new SelectionItem<object> { Item = a, DisplayValue = a.DisplayValue }));
        }
        // The add-new entries come after the saved ones and appear only if the startup data offers
        // at least one type of that kind.
        if (_availableTypes?.CardTypes?.Count() > 0)
        {
            paymentMethods.Add(new() { DisplayValue = "Credit Card", Item = _addNewCardVM });
        }
        if (_availableTypes?.BankTypes?.Count() > 0)
        {
            paymentMethods.Add(new() { DisplayValue = "Bank", Item = _addNewBankVM });
        }
        // The collection is replaced whole rather than edited, so the binding gets a single change
        // notification.
        PaymentMethods = new ObservableCollection<SelectionItem<object>>(paymentMethods);
        IsBusy = false;
    }

    public ObservableCollection<SelectionItem<object>> PaymentMethods 
    { 
        get => _paymentMethods; 
        set => SetProperty(ref _paymentMethods, value); 
    }

    [Required(ErrorMessage = "Must Select A Payment Method to Continue")]
    public SelectionItem<object> SelectedPaymentMethod 
    { 
        get => _selectedPaymentMethod; 
        set => SetProperty(ref _selectedPaymentMethod, value); 
    }
    public SelectionItem<object> DisplayItem 
    {
        get => _displayItem;
        set
        {
            SetProperty(ref _displayItem, value);
            // Writes the backing field directly, so SelectedPaymentMethod raises no change
            // notification, but GetPaymentMethod returns the item picked here. Clearing the row
            // keeps the choice, also when the list's binding clears it after the page opened.
            if (value != null)
                _selectedPaymentMethod = _displayItem;
        }
    }
    public object GetPaymentMethod()
    {
        // An add-new entry holds a view model, which is returned only if Validate leaves it valid.
        // Otherwise null is returned, the same as when nothing is selected.
        if (SelectedPaymentMethod?.Item is BaseViewModel item)
        {
            item.Validate();
            if (item.IsValid) return item;
        }
        else if (SelectedPaymentMethod?.Item is APSMaster apsMaster)
        {
            return apsMaster;
        }
        return null;
    }
}
