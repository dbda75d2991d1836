/*
 * Code-behind for a payments screen: it resolves its view model from a locator, loads data once on
 * first appearance, and turns button taps into modal pushes of amount, card, bank and
 * payment-method pages or a balance popup. IsBusy is raised around the amount and edit pushes. The
 * back button is redirected to the home route.
 */
using GalbeRel.Controls;
using GalbeRel.Helpers;
using GalbeRel.ViewModels;
using GalbeRel.Views.APS;
using GalbeRel.Views.APS.PaymentMethods;
using GalbeRel.Views.Balance;

namespace GalbeRel.Views;

public partial class PaymentPage : ContentPage
{
    public PaymentPageVM ViewModel;

    /// <summary>
    /// Set only after GetData completes, so later appearances skip the reload; if GetData throws,
    /// the flag stays false.
    /// </summary>
    private bool _isLoaded;

    public PaymentPage()
    {
        InitializeComponent();
        BindingContext = ViewModel = ViewModelLocator.Resolve<PaymentPageVM>();
    }

    protected override async void OnAppearing()
    {
        if (!_isLoaded)
        {
            await ViewModel.GetData();
            _isLoaded = true;
        }

        // Runs only after the first load has been awaited.
        base.OnAppearing();
    }

    private async void HandleMakeAPayment(object sender, EventArgs e)
    {
        ViewModel.IsBusy = true;
        await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new AmountsPage()));
        ViewModel.IsBusy = false;
    }

    private async void HandleSetupAutopay(object sender, EventArgs e)
    {
        await ViewModel.SetupAutopay();
    }

    private async void HandleAddNewPaymentMethod(object sender, EventArgs e)
    {
        var paymentOptions = ViewModel.ApsStartupStore.AvailablePaymentOptions.ToArray();
        var paymentOptionsList = paymentOptions.ToList();

        // When store cards are not allowed, every "Credit Card" entry is dropped, e.g. ["Credit
        // Card", "Bank"] becomes ["Bank"].
        if (!ViewModel.IsStoreCreditCardAllowed && paymentOptions.Contains("Credit Card"))
        {
            paymentOptionsList.RemoveAll(m => m == "Credit Card");
            paymentOptions = paymentOptionsList.ToArray();
        }

        var option = await DisplayActionSheet("New Payment Method to Add", "Cancel", null, paymentOptions);

        // Cancel, dismissal or any other option falls through and does nothing.
        switch (option)
        {
            case "Credit Card":
                await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new AddNewCardPage()));
                break;
            case "Bank":
                await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new AddNewBankPage()));
                break;
        }
    }

    private async void HandleEditPaymentMethod(object sender, EventArgs e)
    {
        ViewModel.IsBusy = true;
        await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new UpdatePayMethod()));
        ViewModel.IsBusy = false;
    }

    protected override bool OnBackButtonPressed()
    {
        BrilalinNavigation.Instance.GoToAsync("///home");
        // Returning true suppresses the default back action; the navigation task is not awaited.
        return true;
    }

    private async void balanceClicked(object sender, EventArgs e)
    {
        await BrilalinNavigation.Instance.PushPopupAsync(new BalancePage(), true);
    }
}
