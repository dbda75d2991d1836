/*
 * Amount entry step of a payment flow: it validates the amount view model held by the shared
 * MakeAPaymentVM, then pushes a review page or, when no payment method is set yet, opens a modal
 * payment method picker. A subscription to the event notification carries the picker's result
 * back, and then the review page is pushed. A balance popup can also be opened from here.
 */
using Microsoft.Maui.Controls;
using GalbeRel.Helpers;
using GalbeRel.Shared.Helpers;
using GalbeRel.ViewModels;
using GalbeRel.Views.Balance;

namespace GalbeRel.Views.APS;

public partial class AmountsPage
{
    /// <summary>
    /// Shared payment state: its AmountVM is the binding context, and ReviewPage receives the whole
    /// object.
    /// </summary>
    private readonly MakeAPaymentVM _makeAPaymentVM;
    private readonly IEventNotification _eventNotification;
    private NavigationPage? _navigationPage;
    private PaymentMethodsPage? _paymentMethodsPage;

    public AmountsPage()
    {
        InitializeComponent();
        _makeAPaymentVM = ViewModelLocator.Resolve<MakeAPaymentVM>();
        _eventNotification = ViewModelLocator.Resolve<IEventNotification>();
        BindingContext = _makeAPaymentVM.AmountVM;
    }

    private async void nextButton_Clicked(object sender, EventArgs e)
    {
        var amountVM = _makeAPaymentVM.AmountVM;
        amountVM.Validate();

        if (amountVM.IsValid)
        {
            if (_makeAPaymentVM.PaymentMethod == null)
            {
                // Subscribed before the modal is pushed, so the selection event reaches this page;
                // the handler removes itself when it runs.
                _eventNotification.Event += HandlePayMethodSelected;
                _paymentMethodsPage = new PaymentMethodsPage();
                _navigationPage = new NavigationPage(_paymentMethodsPage);
                await BrilalinNavigation.Instance.PushModalAsync(_navigationPage);
            }
            else
                await BrilalinNavigation.Instance.PushAsync(new ReviewPage(_makeAPaymentVM));
        }
    }

    private async void HandlePayMethodSelected(Page caller)
    {
        // Unsubscribing first limits the handler to one run per subscription.
        _eventNotification.Event -= HandlePayMethodSelected;

        if (caller is AddNewBankOrCardPage)
            await BrilalinNavigation.Instance.PopModalAsync();

        // Set in nextButton_Clicked before subscribing, so it is non-null when the event arrives.
        var paymentsVM = _paymentMethodsPage!.ViewModel;
        _makeAPaymentVM.PaymentMethod = paymentsVM.GetPaymentMethod();

        // With no method returned, the user stays on the amount page.
        if (_makeAPaymentVM.PaymentMethod != null)
            await BrilalinNavigation.Instance.PushAsync(new ReviewPage(_makeAPaymentVM));
    }

    private async void balanceClicked(object sender, EventArgs e)
    {
        await BrilalinNavigation.Instance.PushPopupAsync<BalancePage>(new BalancePage(), true);
    }
}
