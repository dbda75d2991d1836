/*
 * Shows a string through an inner label after passing it through a MaskHelper. Mask and Text are
 * bindable properties. A change to either one calls formatText, which writes the masked result
 * into PART_Label. The displayed text therefore reflects both values no matter which is set first.
 * A single helper per control is kept, and its Mask is changed in place.
 */
using DALVIRA.Mobile.Shared.Helpers;

namespace GalbeRel.Shared.Controls;

public partial class TheMaskedLabel : ContentView
{
    /// <summary>
    /// Created once per control; mask changes update this instance rather than replacing it.
    /// </summary>
    private MaskHelper _maskHelper = new MaskHelper();

    public TheMaskedLabel()
    {
        InitializeComponent();
    }

    private void formatText()
    {
        // PART_Label is created from the XAML by InitializeComponent, so this runs against the
        // inner label built in the constructor.
        PART_Label.Text = _maskHelper.GetMaskedText(Text);
    }

    public string Mask
    {
        get { return (string)GetValue(MaskProperty); }
        set { SetValue(MaskProperty, value); }
    }

    public static readonly BindableProperty MaskProperty =
        BindableProperty.Create("Mask",
                                typeof(string),
                                typeof(TheMaskedLabel),
                                string.Empty,
                                BindingMode.TwoWay,
                                null,
                                maskPropertyChanged);

    private static void maskPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        var control = bindableObject as TheMaskedLabel;

        if (control is not null)
        {
            // Convert.ToString turns a null new value into an empty string before it reaches the
            // helper.
            control._maskHelper.Mask = Convert.ToString(newValue);
            // The current Text is reformatted right away, so a new mask takes effect without
            // waiting for the text to change.
            control.formatText();
        }
    }

    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }

    public static readonly BindableProperty TextProperty =
        BindableProperty.Create("Text",
                                typeof(string),
                                typeof(TheMaskedLabel),
                                string.Empty,
                                BindingMode.TwoWay,
                                null,
                                textPropertyChanged);

    private static void textPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        var control = bindableObject as TheMaskedLabel;

        if (control is not null)
        {
            // Only Text changes reach this method; the mask already stored in the helper is
            // reused.
            control.formatText();
        }
    }
}
