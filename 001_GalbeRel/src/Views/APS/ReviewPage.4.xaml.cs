using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Models.APS;
using GalbeRel.ViewModels.APS.MakeAPayment;

namespace GalbeRel.Views.APS;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReviewPage : ContentPage
{
    private static readonly DataTemplate PaymentMethodTemplate = new DataTemplate(() =>
    {
        var paymentMethod = new PaymentMethod();
        // An empty Binding hands the whole list item, not one of its properties, to Item.
        paymentMethod.SetBinding(PaymentMethod.ItemProperty, new Binding());
        return paymentMethod;
    });

    public ReviewPage(ReviewPageVM _vm)
    {
        InitializeComponent();
        BindingContext = _vm;
    }
}
