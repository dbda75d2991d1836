using GalbeRel.Helpers;

namespace GalbeRel.Views.APS;

/// <summary>
/// The confirmation after a one-time payment; Done closes the payment's modal pages.
/// </summary>
public partial class PaymentSubmittedPage : ContentPage
{
    public PaymentSubmittedPage(MakeAPaymentVM makeAPaymentVM)
    {
        InitializeComponent();
        BindingContext = makeAPaymentVM;
    }

    private async void doneClicked(object sender, EventArgs e)
    {
        await Navigation.PopToRootAsync(false);
        await BrilalinNavigation.Instance.PopModalAsync();
    }
}
