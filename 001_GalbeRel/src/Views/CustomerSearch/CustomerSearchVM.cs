namespace GalbeRel.Views.CustomerSearch
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Storage;
    using Newtonsoft.Json;
    using GalbeRel.Helpers;
    using GalbeRel.Shared.ApiCalls;
    using GalbeRel.Shared.Data;
    using GalbeRel.Stores;
    using GalbeRel.ViewModels;
    using RalleTra.Shared.Controls;
    using NorriMex.AppWebApi;
    using System;
    using System.Collections.ObjectModel;
    using System.Reactive;
    using System.Threading.Tasks;
    using System.Windows.Input;

    /// <summary>
    /// The customer search View\Model class that handles the logic for the customer search proccess.
    /// </summary>
    public class CustomerSearchVM
        : BaseViewModel
    {
        private ICustomerRepository _customerRepository;
        private ICustomerStore _customerStore;
        private IWebFeaturesStore _webFeaturesStore;
        /// <summary>
        /// The customer search view model constructor.
        /// </summary>
        /// <param name="customerRepository">The injection for the customer repsitory.</param>
        /// <param name="customerStore">The injection for store fort the customers.</param>
        public CustomerSearchVM(ICustomerRepository customerRepository, ICustomerStore customerStore, IWebFeaturesStore webFeaturesStore)
        {
            this._customerRepository = customerRepository;
            this._customerStore = customerStore;
            this._webFeaturesStore = webFeaturesStore;

            this.Initialize();
        }

        /// <summary>
        /// Method used for initialization of various arguments.
        /// </summary>
        private void Initialize()
        {
            _webFeaturesStore.FeatureEmitter.Subscribe(
                 webFeatureResponse =>
                 {
                     IsNewSearchEnabled = webFeatureResponse.IsNewCustomerSearchAvailable ?? false;
                 },
                  callError =>
                  {
                      IsNewSearchEnabled = false;
                  });
        }

        /// <summary>
        /// Gets the stored searchOptions, if exists.
        /// </summary>
        private void GetStoredCustomerSearchOptions()
        {
            if (Preferences.ContainsKey(SharedConstants.SEARCH_OPTIONS_KEY))
            {
                try
                {
                    String searchString = Preferences.Default.Get(SharedConstants.SEARCH_OPTIONS_KEY, "");
                    SearchOptions = JsonConvert.DeserializeObject<AdvancedSearchOptions>(searchString);
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(ex.ToString());
                    SearchOptions = this.Clone(SharedConstants.DEFAULT_SEARCH_OPTIONS);
                }
            }
            else
            {
                SearchOptions = this.Clone(SharedConstants.DEFAULT_SEARCH_OPTIONS);
            }
            SetFilterButtonColor();
        }

        /// <summary>
        /// Sets the filter button color.
        /// </summary>
        private void SetFilterButtonColor()
        {
            AdvancedSearchOptions haveChangedOptions = this.Clone(SearchOptions);
            haveChangedOptions.SearchFor = null;

            if (this.AreEqual(haveChangedOptions, SharedConstants.DEFAULT_SEARCH_OPTIONS))
            {
                FilterButtonColor = SharedConstants.TRANSPARENT;
            }
            else
            {
                FilterButtonColor = SharedConstants.DIRTY_COLOR;
            }
        }

        /// <summary>
        /// store CustomerSearch Options.
        /// </summary>
        /// <param name="advancedSearchOptions">The advanced search option to store.</param>
        private async void StoreCustomerSearchOptions(AdvancedSearchOptions advancedSearchOptions)
        {
            //We have an old search option. Replace the old one with this.
            if (Preferences.ContainsKey(SharedConstants.SEARCH_OPTIONS_KEY))
            {
                try
                {
                    string oldSearchOptionsStr = Preferences.Get(SharedConstants.SEARCH_OPTIONS_KEY, "");
                    string searchOptionsStr = JsonConvert.SerializeObject(advancedSearchOptions);

                    if (searchOptionsStr != oldSearchOptionsStr)
                    {
                        Preferences.Set(SharedConstants.SEARCH_OPTIONS_KEY, searchOptionsStr);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(ex.ToString());
                }
            }
            else
            {
                //We never used searchOptions, we need to add this now.
                string searchOptionsStr = JsonConvert.SerializeObject(advancedSearchOptions);
                Preferences.Set(SharedConstants.SEARCH_OPTIONS_KEY, searchOptionsStr);
            }
            SetFilterButtonColor();
        }

        #region Command bindings
        /// <summary>
        /// The observable list of customers to show.
        /// </summary>
        public ObservableCollection<WebCustomer> Customers
        {
            get => _customers;
            set
            {
                SetProperty(ref _customers, value);
            }
        }

        /// <summary>
        /// Gets or sets the search options.
        /// </summary>
        public AdvancedSearchOptions SearchOptions
        {
            get => _searchOptions;
            set
            {
                SetProperty(ref _searchOptions, value);
            }
        }

        /// <summary>
        /// Gets or sets the filter button color.
        /// </summary>
        public string FilterButtonColor
        {
            get => _filterButtonColor;
            set
            {
                SetProperty(ref _filterButtonColor, value);
            }
        }

        /// <summary>
        /// Gets or sets if the advanced new search is enabled or not.
        /// </summary>
        public bool IsNewSearchEnabled
        {
            get => _isNewSearchEnabled;
            set
            {
                SetProperty(ref _isNewSearchEnabled, value);
            }
        }


        /// <summary>
        /// The async bindable command of a customer seach.
        /// </summary>
        public IAsyncCommand<string> SearchCommand
        {
            get
            {
                if (_searchCommand == null)
                {
                    _searchCommand = new AsyncCommand<string>((x) => OnSearchCommanded(removeWhitespace(x)), (x) => !IsBusy);
                }
                return _searchCommand;
            }
        }

        /// <summary>
        /// The bindable command when clicking the filter buutton.
        /// </summary>
        public ICommand FilterCommand
        {
            get
            {
                if (_filterCommand == null)
                {
                    _filterCommand = new Command(async () => { await OnFilterCommanded(); });
                }
                return _filterCommand;
            }
        }

        /// <summary>
        /// The filter asynchronous worker method.
        /// </summary>
        /// <returns></returns>
        private async Task OnFilterCommanded()
        {
            var popup = new SearchOptionsView(SearchOptions);
            await BrilalinNavigation.Instance.PushPopupAsync<SearchOptionsView>(popup, true);
            SearchOptions = await popup.ResponseAsync();
            StoreCustomerSearchOptions(SearchOptions);

            await BrilalinNavigation.Instance.PopPopupAsync();
        }

        private bool ValidateSearchOptions()
        {
            //Check if any of the search  suboptions are checked. If not return false.
            var props = typeof(AdvancedSearchOptions).GetProperties();
            foreach (var prop in props)
            {
                if (prop.PropertyType == typeof(bool) || prop.PropertyType == typeof(bool?))
                {
                    if (((bool?)prop.GetValue(SearchOptions)) ?? false)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Removes leading and trailing whitespaces from the search string.
        /// </summary>
        /// <param name="search">the search string.</param>
        /// <returns>The cleared out search string.</returns>
        private string removeWhitespace(string search)
        {
            return search.Trim();
        }

        /// <summary>
        /// The command that will be invoked once we  open this view.
        /// </summary>
        public ICommand OnAppearingCommand
        {
            get
            {
                if (_onAppearingCommand == null)
                {
                    _onAppearingCommand = new Command(() =>
                    {
                        GetStoredCustomerSearchOptions();
                    });
                }
                return _onAppearingCommand;
            }
        }

        /// <summary>
        /// The asynchronous worker method for the search functionality.
        /// </summary>
        /// <param name="text">The search text.</param>
        /// <returns></returns>
        private async Task OnSearchCommanded(string text)
        {
            try
            {
                IsBusy = true;
                if (SearchOptions == null) GetStoredCustomerSearchOptions();
                SearchOptions.SearchFor = text;
                if (IsNewSearchEnabled)
                {
                    if (ValidateSearchOptions())
                    {
                        var customerList = await _customerRepository.GetWebCustomerListItemsAdvanced(SearchOptions);
                        Customers = new ObservableCollection<WebCustomer>(customerList);
                    }
                    else
                    {
                        await BrilalinAlerts.Instance.DisplayAlert("Warning", "Please select at least one search option to filter the customers", "OK");
                    }
                }
                else
                {
                    var customerList = await _customerRepository.GetWebCustomerListItems(text);
                    Customers = new ObservableCollection<WebCustomer>(customerList);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex.ToString());
                await BrilalinAlerts.Instance.DisplayToastAsync($"Error searching for {text}");
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Gets or sets the async command for the selectiom of the customer.
        /// </summary>
        public IAsyncCommand<WebCustomer> CustomerSelectCommand
        {
            get
            {
                if (_customerSelectCommand == null)
                {
                    _customerSelectCommand = new AsyncCommand<WebCustomer>(c => customerSelectedAction(c), x => !IsBusy);
                }
                return _customerSelectCommand;
            }
        }

        /// <summary>
        /// This is the action to handle a  selected customer from the collection view.
        /// </summary>
        /// <param name="customer">The selected customer.</param>
        /// <returns></returns>
        private async Task customerSelectedAction(WebCustomer customer)
        {
            try
            {
                IsBusy = true;
                //Set Store with the selected customer.
                await _customerStore.SelectCustomer(customer.BranchCustId);
                await BrilalinNavigation.Instance.GoToAsync("///main?search=true");
            }
            catch (Exception ex)
            {
                await BrilalinAlerts.Instance.DisplayToastAsync($"Error Navigating to {customer.Name}");
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Customers.
        /// </summary>
        private ObservableCollection<WebCustomer> _customers;

        /// <summary>
        /// searchOptions.
        /// </summary>
        private AdvancedSearchOptions _searchOptions;

        /// <summary>
        /// Filter Button Color.
        /// </summary>
        private string _filterButtonColor;

        /// <summary>
        /// IsNewSearchEnabled.
        /// </summary>
        private bool _isNewSearchEnabled;
        /// <summary>
        /// The backing field for the search async command.
        /// </summary>
        private IAsyncCommand<string> _searchCommand;

        /// <summary>
        /// The backing field for the filter command.
        /// </summary>
        private ICommand _filterCommand;

        /// <summary>
        /// The backing field for the on appearing command.
        /// </summary>
        private ICommand _onAppearingCommand;

        private IAsyncCommand<WebCustomer> _customerSelectCommand;

        #endregion
    }
}
