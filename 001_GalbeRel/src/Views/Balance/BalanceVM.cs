/*
 * A view model for the balance view, built from two stores. It takes the aging record from the
 * aging store and fills in blank fields. Blank bucket colours become white, and blank overdue
 * bucket descriptions become "Over N" labels. The budget balance is shown only when the customer
 * record says IsBudget. The defaults are written into the same aging object the store holds, so
 * other readers of the store see them too.
 */
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Balance
{
    public class BalanceVM : BaseViewModel
    {
        private readonly ICustomerAgingStore _customerAgingStore;
        private readonly ICustomerStore _customerStore;
        /// <summary>
        /// This is the fallback colour for every bucket and balance colour that arrives blank.
        /// </summary>
        public const string WHITE_COLOR_HEX = "#FFFFFF";

        private WebCustomerAgingVariables _customerAging;
        private bool _isBudgetBalanceVisible;

        public BalanceVM(ICustomerAgingStore customerAgingStore, ICustomerStore customerStore)
        {
            _customerAgingStore = customerAgingStore;
            _customerStore = customerStore;
            // This must be set before SetupCustomerAgingBucketColors, which reads it. A missing
            // store or item leaves it null.
            CustomerAging = CustomerAgingStore?.Item;

            SetupCustomerAgingBucketColors();
            // A null customer item counts as not budget, so the budget balance is hidden.
            IsBudgetBalanceVisible = CustomerStore.Item?.IsBudget ?? false;
        }

        /// <summary>
        /// A field counts as blank when it is null, empty or whitespace, and only blank fields are
        /// replaced. For example, an Over60BucketColorHex of " " becomes "#FFFFFF" while a set
        /// colour stays. The current bucket description is never defaulted.
        /// </summary>
        private void SetupCustomerAgingBucketColors()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(CustomerAging.Over120BucketColorHex))
                {
                    CustomerAging.Over120BucketColorHex = WHITE_COLOR_HEX;
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over90BucketColorHex))
                {
                    CustomerAging.Over90BucketColorHex = WHITE_COLOR_HEX;
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over60BucketColorHex))
                {
                    CustomerAging.Over60BucketColorHex = WHITE_COLOR_HEX;
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over30BucketColorHex))
                {
                    CustomerAging.Over30BucketColorHex = WHITE_COLOR_HEX;
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.DisplayBalanceColorHex))
                {
                    CustomerAging.DisplayBalanceColorHex = WHITE_COLOR_HEX;
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.CurrentBucketColorHex))
                {
                    CustomerAging.CurrentBucketColorHex = WHITE_COLOR_HEX;
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over120BucketDescription))
                {
                    CustomerAging.Over120BucketDescription = "Over 120";
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over90BucketDescription))
                {
                    CustomerAging.Over90BucketDescription = "Over 90";
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over60BucketDescription))
                {
                    CustomerAging.Over60BucketDescription = "Over 60";
                }

                if (string.IsNullOrWhiteSpace(CustomerAging.Over30BucketDescription))
                {
                    CustomerAging.Over30BucketDescription = "Over 30";
                }
            }
            catch (System.Exception ex)
            {
                // All defaults share one try block, so an exception stops the remaining fields.
                // For example, a null CustomerAging fails at the first check, and then no defaults
                // are applied. The error is only logged, and construction carries on.
                ErrorLogger.LogError($"Customer aging bucket error: {ex}");
            }
        }

        public WebCustomerAgingVariables CustomerAging
        {
            get => _customerAging; set
            {
                // Change is judged by reference. Editing fields on the same object raises no
                // notification for CustomerAging.
                if (_customerAging != value)
                {
                    _customerAging = value;
                    OnPropertyChanged(nameof(CustomerAging));
                }
            }
        }

        public bool IsBudgetBalanceVisible
        {
            get => _isBudgetBalanceVisible; set
            {
                // A notification is raised only on a real change, so setting the same value twice
                // raises it once.
                if (_isBudgetBalanceVisible != value)
                {
                    _isBudgetBalanceVisible = value;
                    OnPropertyChanged(nameof(IsBudgetBalanceVisible));
                }
            }
        }

        public ICustomerAgingStore CustomerAgingStore => _customerAgingStore;

        public ICustomerStore CustomerStore => _customerStore;
    }
}
