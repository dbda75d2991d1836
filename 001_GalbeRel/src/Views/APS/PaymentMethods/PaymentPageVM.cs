/*
 * Backs the payment-methods page. The constructor subscribes to the payment-method, company and
 * customer-aging stores. Each callback, on a value or an error, sets its own done flag, so IsBusy
 * clears only once all three have reported. GetData populates the startup store and asks the
 * repository whether card entry is allowed, falling back to false on failure. SetupAutopay uses
 * the payment methods, company and customer cached here, so those values are expected to be
 * present before it runs.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GalbeRel.Views.APS.PaymentMethods
{
    public class PaymentPageVM : BaseViewModel
    {
        private readonly ICustomerStore _customerStore;
        private readonly IApsStore _apsItemStore;
        private readonly IApsStartupStore _apsStartupStore;
        private readonly ICustomerAgingStore _customerAgingStore;
        private readonly ICompanyStore _companyStore;
        private readonly IAPSRepository _apsRepository;
        private WebCompany _company = null;
        private WebCustomer _customer = null;
        private IEnumerable<APSMaster> _paymentMethods = null;
        private bool _isAutopayAvailable = false;
        private bool _isEditPayMethodsAllowed;
        private bool _isStoreCreditCardAllowed;
        private string _currentBalance;

        public PaymentPageVM(ICustomerStore customerStore, IApsStore apsItemStore, IApsStartupStore apsStartupStore, ICustomerAgingStore customerAgingStore, ICompanyStore companyStore, IAPSRepository apsRepository)
        {
            this._customerStore = customerStore;
            this._apsItemStore = apsItemStore;
            this._apsStartupStore = apsStartupStore;
            this._customerAgingStore = customerAgingStore;
            this._companyStore = companyStore;
            this._apsRepository = apsRepository;
            SubscribeToStores();
        }

        private void SubscribeToStores()
        {
            // Busy is raised before subscribing so the page stays busy until every store has
            // reported.
            this.IsBusy = true;

            // These locals are captured by the subscription callbacks and by SetIsBusy below, so
            // they persist for the life of the subscriptions.
            var isAutopayLoadingDone = false;
            var isApsLoadingDone = false;
            var isAgingLoadingDone = false;

            // The customer is read once from the store rather than subscribed to, so later changes
            // to the store are not picked up here.
            _customer = _customerStore.Item;

            _apsItemStore.ItemSubject.Subscribe(apsItems =>
            {
                _paymentMethods = apsItems;
                // Editing is offered only when at least one payment method exists; an empty
                // sequence leaves it false.
                IsEditPayMethodsAllowed = _paymentMethods.Any();
                isApsLoadingDone = true;
                SetIsBusy();

            }, async error =>
            {
                await BrilalinAlerts.Instance.DisplayAlert("Error", "An error occurred while getting payment methods. Please close out of the app and try again.", "Done");
                // The error path still marks this source done; otherwise IsBusy would never clear.
                isApsLoadingDone = true;
                SetIsBusy();
            });

            _companyStore.ItemSubject.Subscribe(company =>
            {
                _company = company;
                // The flag is nullable, and a null value is treated the same as false.
                if (company.WebApsSignUpAvailable != null && company.WebApsSignUpAvailable.Value)
                {
                    IsAutopayAvailable = true;
                }
                else
                {
                    IsAutopayAvailable = false;
                }
                isAutopayLoadingDone = true;
                SetIsBusy();
            }, error =>
            {
                ErrorLogger.LogError(error.ToString());
                isAutopayLoadingDone = true;
                SetIsBusy();
            });

            _customerAgingStore.ItemSubject.Subscribe(customerAgingVariables =>
            {
                // A null balance becomes 0, and "C" formats it as currency in the current culture,
                // e.g. 1234.5 gives "$1,234.50" under en-US.
                CurrentBalance = customerAgingVariables.BalDueWithDisc.GetValueOrDefault().ToString("C");
                isAgingLoadingDone = true;
                SetIsBusy();
            }, error =>
            {
                ErrorLogger.LogError(error.ToString());
                isAgingLoadingDone = true;
                SetIsBusy();
            });

            // Busy stays true while any flag is false; e.g. payment methods and aging done but
            // company pending gives !(false), which is true.
            void SetIsBusy() => IsBusy = !(isAutopayLoadingDone && isApsLoadingDone && isAgingLoadingDone);
        }

        public async Task GetData()
        {
            await _apsStartupStore.PopulateAsync();

            #region Customer Payment Setup
            try
            {
                // Any exception from the repository leaves card storage disabled rather than
                // failing the page load.
                IsStoreCreditCardAllowed = await _apsRepository.IsCreditCardEntryAllowed();
            }
            catch (Exception ex)
            {
                IsStoreCreditCardAllowed = false;
                ErrorLogger.LogError($"IsCreditCardEntryAllowed API Call Error: {ex}");
            }

            #endregion
        }


        #region Page Methods
        public async Task SetupAutopay()
        {
            var modal = ViewModelLocator.Resolve<IUtilityRepository>();
            Regex pattern = new("^[\\w.+-]{1,64}@[\\w-]{1,63}(\\.[\\w-]{1,63})*\\.[a-zA-Z]{2,10}$");
            var response = string.Empty;
            WebSwoDeliveryRequest request = new();

            try
            {
                // Autopay sign-up requires at least one stored payment method.
                if (_paymentMethods.Any())
                {
                    response = await BrilalinAlerts.Instance.DisplayPromptAsync($"Please enter your email to sign up for autopay", $"By signing up for Autopay, you are agreeing that your balance will be deducted automatically from your designated payment method based on the terms established with {_company.Name}", "Sign up for Autopay");

                    // A null response means the prompt was cancelled; the method returns with no
                    // alert, and the finally block still clears IsBusy.
                    if (response == null)
                    {
                        return;
                    }
                    else if (pattern.IsMatch(response))
                    {
                        request.ContactEmail = response;
                        request.CustId = _customer.CustId;
                        request.Contact = _customer.Name;
                        request.Company = _company;
                        request.Customer = _customer;

                        // Busy is raised only after a valid email is entered, and the finally
                        // block lowers it.
                        IsBusy = true;
                        // A true result shows a confirmation naming the company, and a false
                        // result shows a generic error.
                        if (await modal.SendAutopayEmail(request))
                                    await BrilalinAlerts.Instance.DisplayAlert("Autopay request sent",
                                        $"Your request has been sent to: {_company.Name}. The company will review your account.",
                                        "Close");
                        else
                                    await BrilalinAlerts.Instance.DisplayAlert("Error",
                                        $"Ran into an issue while sending the autopay request", "Ok");
                    }
                    else
                    {
                        await BrilalinAlerts.Instance.DisplayAlert("Error", $"Invalid Email Format", "Ok");
                    }

                }
                else
                {
                    await BrilalinAlerts.Instance.DisplayAlert("Notice", $"A payment method must first be added before signing up for autopay", "Ok");
                }

            }
            catch (Exception err)
            {
                // Failures from the prompt, the send, or missing cached data all end up here and
                // get one generic alert.
                ErrorLogger.LogError(err.ToString());
                await BrilalinAlerts.Instance.DisplayAlert("Error", $"There was an error processing your autopay request", "Ok");
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion



        #region Data Binding
        public bool IsAutopayAvailable { get => _isAutopayAvailable; set => SetProperty(ref _isAutopayAvailable, value); }
        public bool IsEditPayMethodsAllowed { get => _isEditPayMethodsAllowed; set => SetProperty(ref _isEditPayMethodsAllowed, value); }
        public bool IsStoreCreditCardAllowed { get => _isStoreCreditCardAllowed; set => SetProperty(ref _isStoreCreditCardAllowed, value); }
        public string CurrentBalance { get => _currentBalance; set => SetProperty(ref _currentBalance, value); }
        #endregion
        #region Getters
        /// <summary>
        /// Exposes the startup store so the page can read from it.
        /// </summary>
        public IApsStartupStore ApsStartupStore => _apsStartupStore;
        #endregion
    }
}
