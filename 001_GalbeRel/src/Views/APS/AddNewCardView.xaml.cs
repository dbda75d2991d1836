/*
 * Lets a host page show or hide the view's default-payment-method element through the bindable
 * ShowDefaultPayment flag, whose change callback copies each new value onto that element's
 * visibility.
 */
namespace GalbeRel.Views.APS;

public partial class AddNewCardView : ContentView
{
    /// <summary>
    /// Defaults to true; the callback runs only on a change, so the element's visibility stays as
    /// the markup sets it until false is assigned.
    /// </summary>
    public static readonly BindableProperty ShowDefaultPaymentProperty = BindableProperty.Create(nameof(ShowDefaultPayment), typeof(bool), typeof(AddNewCardView), true, propertyChanged: showDefaultPaymentPropertyChanged);

    public AddNewCardView()
    {
        InitializeComponent();
    }

    public bool ShowDefaultPayment
    {
        get => (bool)GetValue(ShowDefaultPaymentProperty);
        set => SetValue(ShowDefaultPaymentProperty, value);
    }

    /// <summary>
    /// The callback is static and shared, so it casts the sender back to the instance it must
    /// update.
    /// </summary>
    private static void showDefaultPaymentPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        ((AddNewCardView)bindableObject).PART_IsDefaultPaymentMethod.IsVisible = (bool)newValue;
    }
}
