/*
 * Gathers what a one-time payment needs: payer name, CVV, email, a payment method and an embedded
 * AmountVM. The constructor copies the customer and contacts from their stores and then loads the
 * APS master list asynchronously. Once that load ends, whether it succeeds or fails, the email
 * defaults to the customer's first contact and the primary saved method is chosen. Setting
 * PaymentMethod fills in Name from that method's holder and refreshes IsCreditCard, which CVV
 * validation reads. Two static methods validate Email and CVV, and each reads the view model from
 * its ValidationContext.
 */
using System.ComponentModel.DataAnnotations;
using NorriMex.AppWebApi;
using GalbeRel.Helpers;
using GalbeRel.Shared.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.APS.Shared;
using RalleTra.Shared.Controls;
using System.Collections.Generic;

namespace GalbeRel.Views.APS
{
    public class MakeAPaymentVM : BaseViewModel
    {
        private IEnumerable<OneTimePaymentResponse> _referenceNumber;
        private string _name;
        private string _cvv;
        private string _email;
        private string[] _emails;
        private IEnumerable<ContactWeb> _webContacts;
        private IAsyncCommand _showEmailsCommand;
        private IEnumerable<APSMaster> _apsMasterList;
        private WebCustomer _customer;

        readonly ICustomerStore _customerStore;
        readonly IApsStore _apsStore;
        readonly IContactsStore _contactsStore;

        private string _busyMessage = "Please Wait";
        private object _paymentMethod;

        public MakeAPaymentVM(
            ICustomerStore customerStore,
            IApsStore apsStore,
            IContactsStore contactsStore)
        {
            _customerStore = customerStore;
            _apsStore = apsStore;
            _contactsStore = contactsStore;

            // The AmountVM comes from the locator and reads its own stores when it is constructed.
            AmountVM = ViewModelLocator.Resolve<AmountVM>();

            getData();
        }

        /// <summary>
        /// The constructor does not wait for this method, so Email and PaymentMethod stay null
        /// until the master list load finishes.
        /// </summary>
        private async void getData()
        {
            _customer = _customerStore.Item;
            _webContacts = _contactsStore.Items;

            try
            {
                // If the load fails, the list stays null, and initPaymentMethod then leaves
                // PaymentMethod null.
                _apsMasterList = await _apsStore.GetApsMasterListAsync(false);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString());
            }

            // Both run after the await, so neither is applied until the master list has loaded or failed to load.
            initCustomer();
            initPaymentMethod();
        }

        private void initPaymentMethod()
        {
            // A null Primary counts as false. The first primary entry wins, and with none the
            // result is null.
            PaymentMethod = _apsMasterList?.FirstOrDefault(e => e.Primary.GetValueOrDefault());
        }

        void initCustomer()
        {
            Email = _customer?.Contacts?.FirstOrDefault()?.Email;
            // For example, contact emails "b@x", "", "a@x" and "b@x" give ["a@x", "b@x"]: blanks
            // are dropped, duplicates removed and the rest sorted.
            _emails = _webContacts?.Where(i => !string.IsNullOrEmpty(i.Email))?.Select(i => i.Email)?.Distinct()?.OrderBy(i => i)?.ToArray();
        }

        public AmountVM AmountVM { get; }

        public IEnumerable<OneTimePaymentResponse> ReferenceNumbers
        {
            get { return _referenceNumber; }
            set { SetProperty(ref _referenceNumber, value); }
        }

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        [CustomValidation(typeof(MakeAPaymentVM), "CvvValidation", ErrorMessage = "CVV is Required")]
        public string CVV
        {
            get { return _cvv; }
            set { SetProperty(ref _cvv, value); }
        }

        [CustomValidation(typeof(MakeAPaymentVM), "CustomerEmailValidation", ErrorMessage = "Invalid Email")]
        public string Email
        {
            get { return _email; }
            set { SetProperty(ref _email, value); }
        }

        public object PaymentMethod
        {
            get { return _paymentMethod; }
            set
            {
                SetProperty(ref _paymentMethod, value,
                    onChanged: updateFields);
            }
        }

        public bool IsCreditCard
        {
            get
            {
                // A new-card entry always counts as a credit card, and a saved method counts only
                // when its PymtMethod is "C". A new bank entry or a null method gives false.
                return PaymentMethod is AddNewCardVM ||
                    (PaymentMethod as APSMaster)?.PymtMethod == "C";
            }
        }

        public string BusyMessage { get => _busyMessage; set => SetProperty(ref _busyMessage, value); }
        /// <summary>
        /// The command is created on first use and then reused.
        /// </summary>
        public IAsyncCommand ShowEmailsCommand => _showEmailsCommand ??= new AsyncCommand(showEmailsAction);

        async Task showEmailsAction()
        {
            try
            {
                if (_emails is not null && _emails.Length > 0)
                {
                    var result = await BrilalinAlerts.Instance.DisplayActionSheet("Emails", "Cancel", null, _emails);
                    // Dismissing the sheet or choosing Cancel leaves Email unchanged.
                    if (result is not null and not "Cancel")
                        Email = result;
                }
                else
                {
                    await BrilalinAlerts.Instance.DisplayAlert("Emails", "No emails available.", "Done");
                }
            }
            catch (Exception ex)
            {
                await BrilalinAlerts.Instance.DisplayAlert("An Error Occurred",
                    ex.Message,
                    "Done");
                ErrorLogger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// The parameter is ignored and the instance's CVV is read instead, so a CVV is required
        /// only while IsCreditCard is true. Returning a null message lets the attribute supply its
        /// own ErrorMessage.
        /// </summary>
        public static ValidationResult CvvValidation(string dontUseThisValueHere, ValidationContext validationContext)
        {
            var vm = validationContext.ObjectInstance as MakeAPaymentVM;

            if (vm is not null)
            {
                if (vm.IsCreditCard)
                {
                    if (string.IsNullOrEmpty(vm.CVV))
                        return new ValidationResult(null, new[] { validationContext.MemberName });
                }
            }

            return ValidationResult.Success;
        }

        public static ValidationResult CustomerEmailValidation(string a, ValidationContext validationContext)
        {
            // For employees, the check accepts any email, including an empty one.
            if (App.Current.IsEmployee)
            {
                return ValidationResult.Success;
            }
            
            var vm = validationContext.ObjectInstance as MakeAPaymentVM;
            if (vm is not null)
            {
                if (string.IsNullOrEmpty(vm.Email))
                    return new ValidationResult(null, new[] { validationContext.MemberName });

                // Only the address format is checked here. Emptiness was already rejected above.
                var isValid = new EmailAddressAttribute().IsValid(vm.Email);

                if (!isValid)
                    return new ValidationResult(null, new[] { validationContext.MemberName });
            }

            return ValidationResult.Success;
        }

        private void updateFields()
        {
            setName();

            // IsCreditCard is computed, so it needs its own notification whenever the method
            // changes.
            OnPropertyChanged(nameof(IsCreditCard));
        }

        private void setName()
        {
            // When the method is a saved entry with CoName "Blue Hill Farm", Name becomes that
            // company name. With an empty CoName and names "Ann" and "Lee", Name becomes "Ann
            // Lee". A null or any other type leaves Name unchanged.
            switch (PaymentMethod)
            {
                case AddNewCardVM vm:
                    Name = $"{vm.FirstName} {vm.LastName}";
                    break;

                case AddNewBankVM vm:
                    Name = $"{vm.NameFirst} {vm.NameLast}";
                    break;

                case APSMaster vm:
                    Name = string.IsNullOrEmpty(vm.CoName) ?
                        $"{vm.NameFirst} {vm.NameLast}"
                        : vm.CoName;
                    break;
            }
        }
    }
}
