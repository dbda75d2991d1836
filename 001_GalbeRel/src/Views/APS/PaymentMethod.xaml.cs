/*
 * Code-behind for a view with three bindable properties: an item of any type, and an image height
 * and width that default to 80 and 128. Each property wrapper reads and writes the BindableObject
 * value store, so XAML bindings, styles and direct setters all share one value.
 */
using GalbeRel.Shared.Controls;

namespace GalbeRel.Views.APS;

public partial class PaymentMethod
{
    /// <summary>
    /// Item accepts any object and defaults to null; one-way mode carries source changes into the
    /// view but not back.
    /// </summary>
    public static readonly BindableProperty ItemProperty = BindableProperty.Create(nameof(Item), typeof(object),
        typeof(PaymentMethod), null, BindingMode.OneWay,
        propertyChanged: itemPropertyChanged);
    
    /// <summary>
    /// The default is written 80.0, not 80, because it must match the double return type.
    /// </summary>
    public static readonly BindableProperty ImageHeightProperty = BindableProperty.Create(nameof(ImageHeight), typeof(double),
        typeof(PaymentMethod), 80.0, BindingMode.OneWay);

    public static readonly BindableProperty ImageWidthProperty = BindableProperty.Create(nameof(ImageWidth), typeof(double),
        typeof(PaymentMethod), 128.0, BindingMode.OneWay);
    public PaymentMethod()
    {
        InitializeComponent();
    }
    
    public object Item
    {
        get { return GetValue(ItemProperty); }
        set
        {
            SetValue(ItemProperty, value);
        }
    }
    
    private static void itemPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        var paymentMethod = (PaymentMethod)bindableObject;
    }
    
    public double ImageHeight
    {
        // The cast holds because the property is declared as double with a double default.
        get { return (double)GetValue(ImageHeightProperty); }
        set { SetValue(ImageHeightProperty, value); }
    }
    
    public double ImageWidth
    {
        get { return (double)GetValue(ImageWidthProperty); }
        set { SetValue(ImageWidthProperty, value); }
    }
}
