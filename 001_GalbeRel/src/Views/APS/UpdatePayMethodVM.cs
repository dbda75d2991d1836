/*
 * Loads a customer's stored payment sources and offers them as a list to pick a payment method
 * from. GetData must run after construction. It fills the startup store and fetches the sources
 * for the customer's source number. It then either builds the list in init or closes the modal
 * when nothing came back. GetPaymentMethod turns the current selection into the object callers
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALVIRA.Mobile.Shared.Models;
using GalbeRel.ViewModels;
using GalbeRel.Stores;
using DALVIRA.Mobile.Shared.ApiCalls;
using NorriMex.AppWebApi;
using System.Collections.ObjectModel;
using GalbeRel.Helpers;
using System.ComponentModel.DataAnnotations;

namespace GalbeRel.Views.APS
{
    public class UpdatePayMethodVM : BaseViewModel
    {
        private IEnumerable<APSMaster> _apsMasterList;
        private AvailableTypes _availableTypes;

        private ObservableCollection<SelectionItem<object>> _paymentMethods;
        private SelectionItem<object> _selectedPaymentMethod;
        private SelectionItem<object> _displayItem;

        private readonly IApsStartupStore _apsStartupStore;
        private IAPSRepository _apsRepo;
        private readonly ICustomerStore _customerStore;

        private INavigationHelper _navigationHelper;

        public UpdatePayMethodVM(IApsStartupStore apsStarupStore, ICustomerStore customerStore, INavigationHelper navigationHelper)
        {
            // Starts busy so the view shows loading until init clears the flag. When GetData pops
            // the modal instead, the flag stays set.
            IsBusy = true;
            _apsStartupStore = apsStarupStore;
            _apsMasterList = null;
            _customerStore = customerStore;
            _navigationHelper = navigationHelper;
        }

        public async void GetData()
        {
            await _apsStartupStore.PopulateAsync();

            _availableTypes = _apsStartupStore.Item;

            _apsRepo = ViewModelLocator.Resolve<IAPSRepository>();

            // When the customer has no ApsSourceNo, it is read as 0.
            var paySrcs = await _apsRepo.GetApsMasterListAsync("C", _customerStore.Item.ApsSourceNo.GetValueOrDefault());
           

            _apsMasterList = paySrcs;

            if(_apsMasterList.Any()){init();}
            else{await _navigationHelper.PopModalAsync();}           
        }

        private void init()
        {
            var items = new List<SelectionItem<object>>();

            // If GetData has not set both fields, the list stays empty, but PaymentMethods is
            // still replaced and IsBusy is still cleared.
            if (_apsMasterList != null && _availableTypes != null)
            {
                // Sources with PymtMethod "C" are added before those with "B", so they come first.
                // Any other method value is left out.
                items.AddRange(_apsMasterList.Where(a=>a.PymtMethod == "C").Select(a => new SelectionItem<object>()
                {
                    Item = a,
                    DisplayValue = a.DisplayValue
                }));

                items.AddRange(_apsMasterList.Where(a=>a.PymtMethod == "B").Select(a => new SelectionItem<object>()
                {
                    Item = a,
                    DisplayValue = a.DisplayValue
                }));
            }

            PaymentMethods = new ObservableCollection<SelectionItem<object>>(items);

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
                // Writes the backing field directly, so the item becomes the selection without a
                // change notification for SelectedPaymentMethod.
                _selectedPaymentMethod = _displayItem;
            }
        }
            

        /// <summary>
        /// Returns an APSMaster selection as is, and a view model selection only if it passes its
        /// own validation. It returns null when nothing is selected, when the view model is
        /// invalid, or for any other item type.
        /// </summary>
        public object GetPaymentMethod()
        {
            if(SelectedPaymentMethod?.Item is BaseViewModel vm)
            {
                vm.Validate();
                if (vm.IsValid)
                    return vm;
            }
            else if(SelectedPaymentMethod?.Item is APSMaster src)
            {
                return src;
            }

            return null;
        }


    }
}
