/*
 * Shows the list of payment methods held by its view model and loads that list once, the first
 * time the page appears. Picking a row first validates the view model. A master entry closes the
 * modal and notifies subscribers. Any other entry opens the add-bank-or-card page, which shares
 * the same view model. The card and bank taps select a row by its display text, which then runs
 * the same selection handler.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.Helpers;
using GalbeRel.ViewModels;
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Shared.Models;

namespace GalbeRel.Views.APS;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PaymentMethodsPage : ContentPage
{
    public PaymentMethodsVM ViewModel;

    private IEventNotification _eventNotification;

    /// <summary>
    /// Makes GetData run only on the first appearance and not on later ones.
    /// </summary>
    private bool _isLoaded;

    public PaymentMethodsPage()
    {
        _eventNotification = ViewModelLocator.Resolve<IEventNotification>();

        InitializeComponent();
        BindingContext = ViewModel = ViewModelLocator.Resolve<PaymentMethodsVM>();
    }

    protected override async void OnAppearing()
    {
        if (!_isLoaded)
        {
            await ViewModel.GetData();
            // Set only after GetData finishes, so if GetData throws, the next appearance tries
            // again.
            _isLoaded = true;
        }
        base.OnAppearing();
    }

    private async void previousButton_Clicked(object sender, EventArgs e)
    {
        await BrilalinNavigation.Instance.PopAsync();
    }

    private async void handleItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        // Clearing the row below raises this again with no item.
        if (e.SelectedItem == null)
            return;

        ViewModel.Validate();

        if (ViewModel.IsValid)
        {
            var paymentMethod = ViewModel.SelectedPaymentMethod.Item;

            if (paymentMethod is NorriMex.AppWebApi.APSMaster)
            {
                await BrilalinNavigation.Instance.PopModalAsync();
                _eventNotification.NotifySubscribers(this);
            }
            else
            {
                await BrilalinNavigation.Instance.PushModalAsync(new AddNewBankOrCardPage(ViewModel));
                // Runs as soon as the modal push completes, not when the add page closes.
                var tempItem = ViewModel.DisplayItem;
                ViewModel.DisplayItem = null;
                ViewModel.SelectedPaymentMethod = tempItem;
            }
        }
    }

    private void handleCardTapped(object sender, EventArgs e)
    {
        // First throws InvalidOperationException if no entry has exactly this display text, and
        // setting SelectedItem raises handleItemSelected.
        ParentListView.SelectedItem = ViewModel.PaymentMethods.First(payMethod => payMethod.DisplayValue == "Credit Card");
    }

    private void handleBankTapped(object sender, EventArgs e)
    {
        ParentListView.SelectedItem = ViewModel.PaymentMethods.First(payMethod => payMethod.DisplayValue == "Bank");
    }
}
