/*
 * Backs the page for choosing an existing payment method. GetData populates the startup store,
 * caches its available types, then subscribes to the payment-method store. Each emission either
 * builds the selectable list or, when the list is empty, navigates to the home route. The list
 * wraps each APSMaster in a SelectionItem, with entries whose PymtMethod is "C" placed ahead of
 * those with "B". GetPaymentMethod returns the chosen item as a validated view model or an
 * APSMaster, otherwise null.
 */
using GalbeRel.Helpers;
using DALVIRA.Mobile.Shared.Models;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

namespace GalbeRel.Views.APS.PaymentMethods
{
    public class UpdatePayMethodVM : BaseViewModel
    {
        #region Fields
        private IEnumerable<APSMaster> _apsMasterList;
        private AvailableTypes _availableTypes;
        private ObservableCollection<SelectionItem<object>> _paymentMethods;
        private SelectionItem<object> _selectedPaymentMethod, _displayItem;
        private readonly IApsStartupStore _apsStartupStore;
        private readonly ICustomerStore _customerStore;
        private readonly IApsStore _apsItemsStore;

        #endregion

        #region Constructor
        public UpdatePayMethodVM(IApsStartupStore apsStarupStore, ICustomerStore customerStore, IApsStore apsItemsStore)
        {
            // The page starts busy; only the subscription callbacks clear it.
            IsBusy = true;
            _apsStartupStore = apsStarupStore;
            _apsMasterList = null;
            _customerStore = customerStore;
            _apsItemsStore = apsItemsStore;
        }
        #endregion

        #region Load Page Methods
        public async Task GetData()
        {
            try
            {
                await _apsStartupStore.PopulateAsync();
                // Cached so SetupAvailableTypes can check that startup data exists before building
                // the list.
                _availableTypes = _apsStartupStore.Item;

                _apsItemsStore.ItemSubject.Subscribe(async apsItems =>
                {
                    try
                    {
                        _apsMasterList = apsItems;
                        // With no stored methods there is nothing to update, so the user is sent
                        // home instead.
                        if (_apsMasterList.Any())
                        {
                            SetupAvailableTypes();
                        }
                        else
                        {
                            await BrilalinNavigation.Instance.GoToAsync("///home");
                        }

                        // Cleared after navigation as well, so a returning page is not left busy.
                        IsBusy = false;
                    }
                    catch (Exception err)
                    {
                        ErrorLogger.LogError(err.ToString());
                        IsBusy = false;
                    }
                }, async error =>
                {
                    await BrilalinAlerts.Instance.DisplayAlert("Error", "An error occurred while getting data from the server", "Done");
                    ErrorLogger.LogError(error.ToString());
                    IsBusy = false;
                });
            }
            catch (Exception err)
            {
                ErrorLogger.LogError(err.ToString());
            }
        }

        private void SetupAvailableTypes()
        {
            List<SelectionItem<object>> tempList = new();

            // If either source is null the list stays empty, but it is still assigned, so
            // PaymentMethods becomes an empty collection rather than null.
            if (_apsMasterList != null && _availableTypes != null)
            {
                // Entries with any PymtMethod other than "C" or "B" are left out of the list.
                tempList.AddRange(_apsMasterList.Where(a => a.PymtMethod == "C").Select(a => new SelectionItem<object>() { Item = a, DisplayValue = a.DisplayValue }));
                tempList.AddRange(_apsMasterList.Where(a => a.PymtMethod == "B").Select(a => new SelectionItem<object>() { Item = a, DisplayValue = a.DisplayValue }));
            }

            PaymentMethods = new ObservableCollection<SelectionItem<object>>(tempList);

            IsBusy = false;
        }
        #endregion

        #region Data Binding
        public ObservableCollection<SelectionItem<object>> PaymentMethods
        {
            get => _paymentMethods;
            set => SetProperty(ref _paymentMethods, value);
        }

        /// <summary>
        /// Data-annotation rule carrying the message shown when no method is selected.
        /// </summary>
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
                // Setting SelectedPaymentMethod directly does not update DisplayItem; only this
                // direction keeps the two in step.
                _selectedPaymentMethod = _displayItem; // assign the value to selected payment method without firing detecting state change
            }
        }
        #endregion
        
        #region Methods
        public object GetPaymentMethod()
        {
            // A view-model item must pass Validate first; if it is invalid, control falls through
            // to return null. A null selection also yields null.
            if (SelectedPaymentMethod?.Item is BaseViewModel model)
            {
                model.Validate();
                if (model.IsValid)
                {
                    return model;
                }
            }
            else if( SelectedPaymentMethod?.Item is APSMaster apsMaster)
            {
                // A stored method is returned as is, with no validation.
                return apsMaster;
            }

            return null;
        }
        #endregion
    }
}
