using GalbeRel.Commands;
using GalbeRel.Controls;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.CustomerSearch
{
    public partial class CustomerSearchPage : ContentPage
    {
        CustomerSearchVM ViewModel;

        public CustomerSearchPage()
        {
            InitializeComponent();

            ViewModel = ViewModelLocator.Resolve<CustomerSearchVM>();
            BindingContext = ViewModel;
            Shell.Current.Navigated += Current_Navigated;
        }
        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (searchBar.SearchCommandParameter != null && string.IsNullOrWhiteSpace(e.NewTextValue))
            {
                ViewModel.Customers = null;
            }
        }



        /// <summary>
        /// Handle IsBusy flag for the model. The OnAppearing does not fire the second time user goes back to customer search,
        /// unless it goes through the login page. Hence, customer we ned to reset the IsBusy flag manually
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Current_Navigated(object sender, ShellNavigatedEventArgs e)
        {

            string currentUri = e.Current?.Location?.OriginalString ?? String.Empty;
            string previousUri = e.Previous?.Location?.OriginalString ?? String.Empty;


            if ((ViewModel != null) && DeviceInfo.Platform == DevicePlatform.iOS)
            {
                ViewModel.IsBusy = false;
            }

            if (currentUri == "//search")
            {
                if (previousUri == "//login" ||
                previousUri == "//main/home")
                {
                    ViewModel.IsBusy = false;
                }
            }
        }

        private async void userMenuClicked(object sender, EventArgs e)
        {
        }

    }
}
