/*
 * Shows a list of payment methods and opens an edit page for the one picked. Data loads only on
 * the page's first appearance, and leaving the page clears the displayed item. Picking an entry
 * first validates the view model. Method "C" then opens a card editor and any other method opens a
 * bank editor, each shown modally inside a NavigationPage.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Helpers;
using GalbeRel.ViewModels;
using GalbeRel.Views.APS.PaymentMethods;

namespace GalbeRel.Views.APS
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdatePayMethod : ContentPage
    {
        public UpdatePayMethodVM UpdatePayMethodVM;
        
        public UpdatePayMethod()
        {
            InitializeComponent();
            
            // The resolved instance serves both as binding context and as the field the handlers
            // use.
            BindingContext = UpdatePayMethodVM = ViewModelLocator.Resolve<UpdatePayMethodVM>();
        }
        
        private async void previousButton_Clicked(object sender, System.EventArgs e)
        {
            await BrilalinNavigation.Instance.PopAsync();
        }
        
        private bool _isLoaded;
        protected override async void OnAppearing()
        {
            // Later appearances, such as returning from a modal editor, skip the fetch; the flag
            // is set only after GetData completes.
            if (!_isLoaded)
            {
                await UpdatePayMethodVM.GetData();
                _isLoaded = true;
            }
            
            base.OnAppearing();
        }
        
        protected override void OnDisappearing()
        {
            UpdatePayMethodVM.DisplayItem = null;
            
            base.OnDisappearing();
        }
        
        private async void handleItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var localVm = UpdatePayMethodVM;
            localVm.Validate();

            if (!localVm.IsValid)
                return;
            
            // Yields null when Item is not an APSMaster.
            var paymentMethod = localVm.SelectedPaymentMethod.Item as NorriMex.AppWebApi.APSMaster;
            if (paymentMethod != null)
            {
                if (paymentMethod.PymtMethod == "C")
                    await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new UpdateCardPage(paymentMethod)));
                else
                    await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new UpdateBankPage(paymentMethod)));
            }
            else
            {
                // The previous DisplayItem is kept, DisplayItem is cleared, and the kept value is
                // written back as SelectedPaymentMethod.
                var oldValue = localVm.DisplayItem;
                localVm.DisplayItem = null;
                localVm.SelectedPaymentMethod = oldValue;
            }
        }
    }
}
