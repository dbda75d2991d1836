/*
 * Builds and submits a one-time payment from a review page. Construction copies the company from
 * its store and starts CalculateFeesAndPopulatePayment, which rebuilds _payment from the selected
 * payment method, asks the server for a convenience fee and tax when the company's startup
 * settings enable them, and shows the fee, tax, subtotal and total rows. On submit,
 * SendOneTimePaymentRequest fills the rest of that same _payment from the customer and the method,
 * posts it, and then tries to send a receipt. Changing the payment method subscribes to a one-shot
 * event whose handler writes the new method into the view model and reruns the fee calculation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using NorriMex.AppWebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Views.APS.Shared;
using GalbeRel.Shared.Helpers;
using DALVIRA.Mobile.Shared.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Helpers;

namespace GalbeRel.Views.APS
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReviewPage : ContentPage
    {
        private readonly MakeAPaymentVM ViewModel;
        /// <summary>
        /// Dependencies are resolved from the locator as fields are initialized, before the
        /// constructor body runs.
        /// </summary>
        private readonly APSRepository _apsRepository = ViewModelLocator.Resolve<APSRepository>();
        private CompanyRepository _companyRepository = ViewModelLocator.Resolve<CompanyRepository>();
        private ICompanyStore _companyStore = ViewModelLocator.Resolve<ICompanyStore>();
        private ICorpIdStore _corpIdStore = ViewModelLocator.Resolve<ICorpIdStore>();
        private IEventNotification _eventNotification = ViewModelLocator.Resolve<IEventNotification>();
        /// <summary>
        /// Fee state is reset at the start of every CalculateFeesAndPopulatePayment run, so only
        /// the values from the last run are in effect.
        /// </summary>
        private double _amountAfterFees;
        private double _totalFeeAmount;
        private double _convenienceFee;
        private string _convenienceFeeDescription;
        private double _convenienceFeeTax;
        private bool _isConvenienceFeeActive;
        private APSPayment _payment;
        private WebCompany _company;
        private NavigationPage _navigationPage;
        /// <summary>
        /// Kept so that HandlePayMethodSelected can read the selection from this page's view model
        /// after the modal closes.
        /// </summary>
        private PaymentMethodsPage _paymentMethodsPage;

        private readonly JsonSerializerSettings _jsonSettings = new()
        {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Create a new instance of ReviewPage
        /// </summary>
        ///
        public ReviewPage (MakeAPaymentVM makeAPaymentVM)
		{
			InitializeComponent();
			ViewModel = makeAPaymentVM;
			BindingContext = ViewModel;
            // CalculateFeesAndPopulatePayment replaces this instance at once, but it starts the
            // object that later steps fill in.
            _payment = new APSPayment();
            // The company is read once here and sent with the submitted payment.
            _company = _companyStore.Item;
            // This async void call returns at its first await, so the constructor finishes while
            // the fee lookup is still running.
            CalculateFeesAndPopulatePayment();
        }

        
        /// <summary>
        /// 
        /// Creates a new APSPayment and sets the payment method properties.
        /// 
        /// Calculates the convenience fee and tax when the company has them enabled.
        /// 
        /// Shows the fees, subtotal and total on the page.
        /// 
        /// </summary>
        private async void CalculateFeesAndPopulatePayment()
        {
            ViewModel.IsBusy = true;
            ViewModel.BusyMessage = "Please Wait";
            _totalFeeAmount = 0;
            _convenienceFee = 0;
            _convenienceFeeTax = 0;
            _convenienceFeeDescription = "Convenience Fee";
            // A fresh payment is built each run, so details from a method chosen earlier are not
            // carried over.
            _payment = new APSPayment();
            _isConvenienceFeeActive = false;
            _payment.Amount = ViewModel.AmountVM.TotalAmountBeforeFees;

            // All fee rows start hidden and are shown only when a nonzero fee or tax comes back.
            ConvenienceFeeContainer.IsVisible = false;
            TaxContainer.IsVisible = false;
            SubtotalContainer.IsVisible = false;
            
            if (ViewModel?.PaymentMethod is APSMaster master)
            {

                // A saved method with no card type takes its method code and bank account type
                // from the record. One with a card type is sent with method "C".
                if (string.IsNullOrWhiteSpace(master.CardType))
                {
                    _payment.PaymentMethod = master.PymtMethod;
                    _payment.BankAccountType = master.BankType;
                    _payment.Application = "C";
                }
                else
                {
                    _payment.CardType = master.CardType;
                    _payment.PaymentMethod = "C";
                    _payment.Application = "C";
                }
            }
            else if (ViewModel?.PaymentMethod is AddNewCardVM card)
            {
                _payment.CardType = card.CardType;
                _payment.PaymentMethod = "C";
                _payment.Application = "C";
            }
            else if (ViewModel?.PaymentMethod is AddNewBankVM bank)
            {
                _payment.PaymentMethod = "B";
                _payment.Application = "B";
                _payment.BankAccountType = bank.BankType;
            }
            else
            {
                // Any other payment method type throws here, before any fee call is made.
                throw new NotImplementedException("Invalid payment type");
            }

            // The fee request carries only the payment built above: the amount before fees plus
            // the method and card or bank type.
            var calculateConvenienceFeePayload = new OneTimePaymentRequest() { APSPayment = _payment };
            try
            {
                // If the startup lookup fails, the error is only logged and the fee stays
                // inactive, so the page goes on with no fee rows.
                try
                {
                    var appStartup = await _companyRepository.GetAppStartup(_corpIdStore.CorpId + App.DataLogical);
                    _isConvenienceFeeActive = appStartup.CompanyInterfaces.IsConvenienceFeeActive.GetValueOrDefault();
                }
                catch (Exception ex) {
                    ErrorLogger.LogError(ex.Message);
                }

                // This is replaced by the call's result, which can be null. The null checks below
                // then leave the fee and tax at their reset value of zero.
                var feeResponse = new APSResponse();
                if (_isConvenienceFeeActive)
                {
                    feeResponse = await _apsRepository.CalculateConvenienceFee(calculateConvenienceFeePayload);
                    if (feeResponse != null && feeResponse.APSPayment != null)
                    {
                        _convenienceFee = feeResponse.APSPayment.ConvenienceFee.GetValueOrDefault();
                        _convenienceFeeTax = feeResponse.APSPayment.ConvenienceFeeTax.GetValueOrDefault();
                    }
                    // Example: a fee of 2.50 and tax of 0.20 on 100.00 before fees give a subtotal
                    // of $100.00 and a total of $102.70, formatted as currency in the current
                    // culture.
                    if (_convenienceFee != 0)
                    {
                        _totalFeeAmount += _convenienceFee;
                        // The default label "Convenience Fee" is kept unless the server sends a
                        // description that is not blank after trimming.
                        if (!string.IsNullOrWhiteSpace(feeResponse?.APSPayment?.ConvenienceFeeDescription?.Trim()))
                        {
                            _convenienceFeeDescription = feeResponse.APSPayment.ConvenienceFeeDescription.Trim();
                        }
                        ConvenienceFeeLabelText.Text = _convenienceFeeDescription;
                        PART_ConvenienceFee.Text = string.Format("{0:C2}", _convenienceFee);
                        ConvenienceFeeContainer.IsVisible = true;
                        SubtotalContainer.IsVisible = true;
                    }
                    if (_convenienceFeeTax != 0)
                    {
                        _totalFeeAmount += _convenienceFeeTax;
                        PART_Tax.Text = string.Format("{0:C2}", _convenienceFeeTax);
                        TaxContainer.IsVisible = true;
                        SubtotalContainer.IsVisible = true;
                    }
                    // The fee values are copied onto the payment even when they are zero, so the
                    // submitted payment carries what the user was shown.
                    _payment.ConvenienceFee = _convenienceFee;
                    _payment.ConvenienceFeeTax = _convenienceFeeTax;
                    _payment.ConvenienceFeeDescription = _convenienceFeeDescription;
                    // Subtotal and total are written only on the fee-active path.
                    Subtotal.Text = string.Format("{0:C2}", ViewModel.AmountVM.TotalAmountBeforeFees);
                    TOTAL.Text = string.Format("{0:C2}", ViewModel.AmountVM.TotalAmountBeforeFees + _totalFeeAmount);
                }
            }
            catch (Exception e)
            {
                await BrilalinAlerts.Instance.DisplayAlert("Error", "An error occurred with the payment - " + e.Message, "Done");
                ErrorLogger.LogError($"Convenience fee call error: {e.ToString()}");
                await BrilalinNavigation.Instance.GoToAsync("///home");
            }

            // Cleared after the catch as well, so the busy state ends whether or not the fee call
            // failed.
            ViewModel.IsBusy = false;
        }

        private async void previousButton_Clicked( object sender, EventArgs e )
        {
            await BrilalinNavigation.Instance.PopAsync();
        }

        private async void submitButton_Clicked( object sender, EventArgs e )
        {
            ViewModel.IsBusy = true;
            // An invalid view model skips the request entirely, and only the busy flag is cleared.
            ViewModel.Validate();

            if( ViewModel.IsValid )
            {
                try
                {
                    var paymentResponse = await SendOneTimePaymentRequest();

                    // A null response means the payment did not go through, so a generic retry
                    // message is shown and the page stays put.
                    if( paymentResponse != null )
                    {
                        // The returned reference numbers are stored on the shared view model,
                        // which the submitted page receives.
                        ViewModel.ReferenceNumbers = paymentResponse;

                        await BrilalinNavigation.Instance.PushAsync( new PaymentSubmittedPage( ViewModel ) );
                    }
                    else
                    {
                        await DisplayAlert( "Error", "An Error Occurred." + Environment.NewLine + "Please review payment information and try again.", "Done" );
                    }
                }
                catch( ApiException ex )
                {
                    // The API error body is read as JSON, and its ExceptionMessage becomes the
                    // alert text; a body that is not JSON shows the exception's message.
                    string message = ex.ExceptionMessage;
                    await DisplayAlert( "An Error Occurred", message, "Done" );
                }
                catch( Exception ex )
                {
                    await DisplayAlert( "An Error Occurred", ex.Message, "Done" );
                }
            }

            ViewModel.IsBusy = false;
        }

        /// <summary>
        /// Sends One time payment request to API
        /// </summary>
        /// <returns>The payment responses, or null when the payment failed</returns>
        private async Task<IEnumerable<OneTimePaymentResponse>> SendOneTimePaymentRequest()
        {
            MakeAPaymentVM viewModel = ViewModel;
            AmountVM amountVM = ViewModel.AmountVM;
            WebCustomer customer = amountVM.Customer;

            ViewModel.BusyMessage = "Submitting Payment...";
            _payment.DataLogical = App.DataLogical;
            // At submit time the application code is "C" for every payment method, which overrides
            // the "B" set for a new bank account during fee calculation.
            _payment.Application = "C";
            _payment.Amount = amountVM.TotalAmountBeforeFees;
            _payment.SourceNo = viewModel.AmountVM.Customer.ApsSourceNo;
            _payment.Id = customer.CustId;
            _payment.RunCode = customer.RunCode;
            _payment.AccountNumber = customer.AcctNo;
            // These helpers add the method details onto the payment, which already holds the fee
            // fields from the last fee calculation.
            if ( viewModel.PaymentMethod is AddNewCardVM newCard )
            {
                PopulateNewCardInfo(newCard);
            }
            else if ( viewModel.PaymentMethod is AddNewBankVM newBank )
            {
                PopulateNewBankInfo(newBank);
            }
            else if (viewModel.PaymentMethod is APSMaster master )
            {
                PopulateMasterInfo(master);
            }

            var paymentRequestPayload = new OneTimePaymentRequest()
            {
                APSPayment = _payment,
                Company = _company,
                AccountAmount = Common.ConvertToDouble(amountVM.AccountAmount),
                BudgetAmount = Common.ConvertToDouble(amountVM.BudgetAmount),
                ContractAmount = Common.ConvertToDouble(amountVM.ContractAmount),
                CustomerEmail = ViewModel.Email
            };
            var paymentResponse = await _apsRepository.OneTimePaymentAsync(paymentRequestPayload);

            // The receipt is attempted only after a non-null payment response.
            if (paymentResponse != null)
            {
                try
                {
                    var paymentReceiptItem = new PaymentReceiptItem()
                    {
                        PaymentRequest = paymentRequestPayload,
                        PaymentResponseList = paymentResponse
                    };
                    await _apsRepository.SendOneTimePaymentReceipt(paymentReceiptItem);
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError($"Send payment receipt error: {ex.ToString()}");
                }
            }
            return paymentResponse;

        }

        /// <summary>
        /// Populates the APS Payment Object from an AddNewCardVM object
        /// </summary>
        /// <param name="addNewCardVM">User input card information</param>
        private void PopulateNewCardInfo( AddNewCardVM addNewCardVM )
        {
            // RecNo 0 marks a method entered on the spot, unlike a saved method, which passes its
            // own record number.
            _payment.RecNo = 0;
            _payment.NameFirst = addNewCardVM.FirstName;
            _payment.NameLast = addNewCardVM.LastName;
            _payment.PaymentMethod = "C";
            // The card number is turned into an integer here. An input that Convert cannot parse
            // throws, and the exception reaches submitButton_Clicked's generic catch.
            _payment.CardNo = Convert.ToInt64( addNewCardVM.CardNumber );
            _payment.CardExprMonth = Convert.ToInt32( addNewCardVM.SelectedMonth );
            _payment.CardExprYear = Convert.ToInt32( addNewCardVM.SelectedYear );
            _payment.CardType = addNewCardVM.CardType;
            // The security code comes from the review page's view model, not from the new-card
            // input.
            _payment.SecurityCode = ViewModel.CVV;
            _payment.Address1 = addNewCardVM.StreetAddress;
            _payment.Address2 = addNewCardVM.UnitSuite;
            _payment.City = addNewCardVM.City;
            _payment.State = addNewCardVM.SelectedState.Abbreviation;
            _payment.Zip = addNewCardVM.Zip;
        }

        /// <summary>
        /// Populates the APS Payment Object from an AddNewBankVM object
        /// </summary>
        /// <param name="addNewBankVM">User input bank information</param>
        private void PopulateNewBankInfo( AddNewBankVM addNewBankVM )
        {
            _payment.RecNo = 0;
            _payment.PaymentMethod = "B";
            _payment.BankRoutingNumber = Convert.ToInt64( addNewBankVM.RoutingNumber );
            _payment.BankAccountNumber = addNewBankVM.AccountNumber;
            _payment.BankAccountType = addNewBankVM.SelectedAccountType.Type;
            _payment.NameFirst = addNewBankVM.NameFirst;
            _payment.NameLast = addNewBankVM.NameLast;
            // The card type is cleared for a bank payment. Other card fields are left as they are
            // on _payment.
            _payment.CardType = string.Empty;
            _payment.Address1 = addNewBankVM.StreetAddress;
            _payment.Address2 = addNewBankVM.UnitSuite;
            _payment.City = addNewBankVM.City;
            _payment.State = addNewBankVM.SelectedState.Abbreviation;
            _payment.Zip = addNewBankVM.Zip;
        }

        /// <summary>
        /// Populates the APS Payment Object from a saved APSMaster payment method
        /// </summary>
        /// <param name="master">Saved payment method</param>
        private void PopulateMasterInfo( APSMaster master )
        {
            _payment.RecNo = master.RecNo;
            // Only saved card methods ("C") send the CVV entered on the review page.
            if ( master.PymtMethod == "C" )
            {
                _payment.SecurityCode = ViewModel.CVV;
            }
            _payment.Address1 = master.Address1;
            _payment.Address2 = master.Address2;
            _payment.City = master.City;
            _payment.State = master.St;
            _payment.Zip = master.Zip;
            _payment.NameFirst = master.NameFirst;
            _payment.NameLast = master.NameLast;
            _payment.CompanyName = master.CoName;
            _payment.PaymentMethod = master.PymtMethod;
            // Any code other than "B" takes the card branch below.
            if ( master.PymtMethod == "B" )
            {
                _payment.BankAccountNumber = master.BankAcct;
                // A missing bank number stays null rather than becoming zero.
                _payment.BankRoutingNumber = master.BankNo == null ? null : ( long? )master.BankNo;
                _payment.BankAccountType = master.BankType;
            }
            else
            {
                _payment.CardNo = master.CardNo;
                _payment.CardType = master.CardType;
                _payment.CardExprMonth = master.CardExprMonth;
                _payment.CardExprYear = master.CardExprYear;
            }
        }

        private async void changePaymentTapped(object sender, EventArgs e)
        {
            try
            {
                // The handler is subscribed before the modal is pushed. HandlePayMethodSelected
                // removes it again on its first call.
                _eventNotification.Event += HandlePayMethodSelected;
                _paymentMethodsPage = new PaymentMethodsPage();
                _navigationPage = new NavigationPage(_paymentMethodsPage);
                await BrilalinNavigation.Instance.PushModalAsync(_navigationPage);
            }
            catch (Exception exc)
            {
                ErrorLogger.LogError(exc.ToString());
            }
        }

        /// <summary>
        /// Event handler callback triggered after a payment method is selected
        /// </summary>
        /// <param name="caller"></param>
        ///         
        private async void HandlePayMethodSelected(Page caller)
        {
            // Unsubscribing first makes each subscription handle only one selection.
            _eventNotification.Event -= HandlePayMethodSelected;

            // On AddNewBankOrCardPage, pop the page off the stack
            if (caller is AddNewBankOrCardPage)
            {
                await BrilalinNavigation.Instance.PopModalAsync();
            }

            // The selection is read from the page created in changePaymentTapped, so that method
            // must have run first.
            object returnObject = _paymentMethodsPage.ViewModel.GetPaymentMethod();

            // A null selection keeps the current method, and the fees are not recalculated.
            if (returnObject != null)
            {
                ViewModel.PaymentMethod = returnObject;
                // Recalculating resets the fee state and rebuilds _payment, so the totals match
                // the new method.
                CalculateFeesAndPopulatePayment();
            }
        }
        /// <summary>
        /// Prompts the user to edit the payment confirmation email address
        /// </summary>
        private async void handleChangeEmail(object sender, EventArgs e)
        {   
            // No placeholder, no length limit (-1), an email keyboard, and the current email as
            // the starting text.
            var newEmail = await DisplayPromptAsync("Edit Email", "Payment confirmation email address",
                        "OK",
                        "Cancel",
                        null,
                        -1,
                        Keyboard.Email,
                        ViewModel.Email);
            // Cancel or an empty entry leaves the existing email unchanged.
            if (!string.IsNullOrEmpty(newEmail))
            {
                ViewModel.Email = newEmail;
            }
        }

        /// <summary>
        /// Holds four amount values as strings that are set only at initialization.
        /// </summary>
        public class ReviewTotals
        {
            public string StatementAmount { get; init; }
            public string OtherAmount    { get; init; }
            public string Total          { get; init; }
            public string PaymentAmount  { get; init; }
        }

        public class PaymentDisplayModel
        {
            public decimal? NumberValue { get; set; }
            public string StringValue   { get; set; }

            /// <summary>
            /// A number wins over the string. Example: 1234.5 shows as "1,234.50" in invariant
            /// format. With no number, a null string shows as empty.
            /// </summary>
            public string Display =>
                NumberValue.HasValue
                    ? NumberValue.Value.ToString("N2", CultureInfo.InvariantCulture)
                    : StringValue ?? string.Empty;
        }
    }
}
