/*
 * A page that lets the user add a bank account or card as a payment method. It binds to the view
 * model's currently selected payment method. Previous goes back one page. Next validates the
 * selected item and, only if it passes, closes the modal and notifies subscribers. A template
 * selector picks the bank form for bank items and the card form for everything else.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.Helpers;
using GalbeRel.ViewModels;
using System;
using Microsoft.Maui.Controls;

namespace GalbeRel.Views.APS
{
    public partial class AddNewBankOrCardPage
    {
        private PaymentMethodsVM _paymentMethodsVM;
        private IEventNotification _eventNotification;

        public AddNewBankOrCardPage(PaymentMethodsVM paymentMethodsVM)
        {
            InitializeComponent();

            _paymentMethodsVM = paymentMethodsVM;
            // The binding context is read once here, so later changes to SelectedPaymentMethod
            // will not rebind the page.
            BindingContext = _paymentMethodsVM.SelectedPaymentMethod;

            _eventNotification = ViewModelLocator.Resolve<IEventNotification>();
        }

        private async void previousButton_Clicked(object sender, EventArgs e)
        {
            await BrilalinNavigation.Instance.PopAsync();
        }

        private async void nextButton_Clicked(object sender, EventArgs e)
        {
            // If Item is null or not a BaseViewModel, the cast yields null and the tap does
            // nothing.
            var selectedItem = _paymentMethodsVM.SelectedPaymentMethod.Item as BaseViewModel;

            if (selectedItem != null)
            {
                selectedItem.Validate();

                if (selectedItem.IsValid)
                {
                    // The modal is closed before subscribers are notified, with this page as the
                    // sender.
                    await BrilalinNavigation.Instance.PopModalAsync();

                    // Let existing payment methods list know of the new item
                    _eventNotification.NotifySubscribers(this);
                }
            }
        }
    }

    public class AddNewBankOrCardTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NewBankTemplate { get; set; }

        public DataTemplate NewCardTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Anything that is not an AddNewBankVM, including null, gets the card template.
            if (item is Views.APS.Shared.AddNewBankVM) { return NewBankTemplate; } else { return NewCardTemplate; }
        }
    }
}
