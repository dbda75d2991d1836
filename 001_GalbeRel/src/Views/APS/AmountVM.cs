/*
 * Holds the three payment amounts, entered as text, and adds them into one total that must be
 * positive. The constructor subscribes to its own PropertyChanged event, so each edit to an amount
 * raises a change for the total and validates it again. Customer and aging data are copied once
 * from their stores at construction. Customer balances decide whether the budget and contract rows
 * show.
 */
using System.ComponentModel.DataAnnotations;
using NorriMex.AppWebApi;
using DALVIRA.Mobile.Shared.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.APS
{
    public class AmountVM : BaseViewModel
    {
        private string _accountAmount;
        private string _budgetAmount;
        private string _contractAmount;
        private WebCustomer _customer;
        private WebCustomerAgingVariables _agingVariables;

        readonly ICustomerStore _customerStore;
        readonly ICustomerAgingStore _customerAgingStore;

        /// <summary>
        /// These strings must match the amount property names exactly. A property renamed without
        /// updating this list would stop refreshing the total.
        /// </summary>
        string[] fieldsToUpdate = new[] { "AccountAmount", "BudgetAmount", "ContractAmount" };

        public AmountVM(ICustomerStore customerStore,
            ICustomerAgingStore customerAgingStore)
        {
            _customerStore = customerStore;
            _customerAgingStore = customerAgingStore;

            // The total is computed and has no setter, so listening to this object's own
            // notifications is the only thing that refreshes and validates it.
            PropertyChanged += amountVM_PropertyChanged;

            getData();
        }

        private void getData()
        {
            AgingVariables = _customerAgingStore.Item;
            Customer = _customerStore.Item;
        }

        private void amountVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to Customer or AgingVariables are not in the list, so they leave the total
            // alone.
            if (fieldsToUpdate.Contains(e.PropertyName))
            {
                OnPropertyChanged(nameof(TotalAmountBeforeFees));
                // The Range attribute sits on the computed total, so validating the total here is
                // how an invalid sum shows up after any one amount changes.
                ValidateField(nameof(TotalAmountBeforeFees));
            }
        }

        public WebCustomer Customer
        {
            get
            {
                return _customer;
            }

            set
            {
                if (_customer != value)
                {
                    _customer = value;
                    OnPropertyChanged(nameof(Customer));
                }
            }
        }

        /// <summary>
        /// A null Customer hides both rows.
        /// </summary>
        public bool ShowBudgetBalance => _customer?.BudBal > 0;
        /// <summary>
        /// The null-conditional makes this a lifted comparison, which gives false for a null
        /// balance instead of throwing.
        /// </summary>
        public bool ShowContractBalance => _customer?.ContractBal > 0;

        public WebCustomerAgingVariables AgingVariables
        {
            get
            {
                return _agingVariables;
            }

            set
            {
                if (_agingVariables != value)
                {
                    _agingVariables = value;
                    OnPropertyChanged(nameof(AgingVariables));
                }
            }
        }



        public string AccountAmount
        {
            get
            {
                return _accountAmount;
            }

            set
            {
                // The notification for this name is what amountVM_PropertyChanged reacts to when
                // it recomputes the total.
                SetProperty(ref _accountAmount, value);
            }
        }

        public string BudgetAmount
        {
            get
            {
                return _budgetAmount;
            }

            set
            {
                SetProperty(ref _budgetAmount, value);
            }
        }

        public string ContractAmount
        {
            get
            {
                return _contractAmount;
            }

            set
            {
                SetProperty(ref _contractAmount, value);
            }
        }

        /// <summary>
        /// The lower bound is one cent, so an empty or zero total fails. For example, amounts "12.50",
        /// "7.5" and "0" give 20.0, which passes.
        /// </summary>
        [Range(0.01, double.MaxValue, ErrorMessage = "Total Payment Amount Must Be Greater Than 0.")]
        public double TotalAmountBeforeFees =>
                Common.ConvertToDouble(AccountAmount) +
                Common.ConvertToDouble(BudgetAmount) +
                Common.ConvertToDouble(ContractAmount);
    }
}
