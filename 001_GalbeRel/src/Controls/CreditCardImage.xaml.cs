/*
 * Shows a card-brand SVG chosen by the CardType code. Each change to CardType maps the trimmed
 * code to an embedded resource id and assigns it to the PART_Icon element.
 */
using Microsoft.Maui.Controls.Xaml;

namespace GalbeRel.Controls;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CreditCardImage : ContentView
{
    public static readonly BindableProperty CardTypeProperty =
            BindableProperty.Create("CardType",
									typeof(string),
									typeof(CreditCardImage),
									string.Empty,
									propertyChanged: cardTypePropertyChanged,
                                    defaultBindingMode: BindingMode.TwoWay);
    public string CardType
    {
        get => (string)GetValue(CardTypeProperty);
        set => SetValue(CardTypeProperty, value);
    }

    private static void cardTypePropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        // The cast throws if the callback is raised for any object other than a CreditCardImage.
        CreditCardImage creditCardImage = (CreditCardImage)bindableObject;
        string propertyValue = (string)newValue;
        string resourceId = string.Empty;

        // Matching is case-sensitive after trimming, so " MC " selects the mastercard image but
        // "mc" does not.
        switch (propertyValue?.Trim())
        {
            case "V":
                resourceId = "GalbeRel.Resources.Images.CreditCards.visa.svg";
                break;
            case "MC":
                resourceId = "GalbeRel.Resources.Images.CreditCards.mastercard.svg";
                break;
            case "D":
                resourceId = "GalbeRel.Resources.Images.CreditCards.discover.svg";
                break;
            case "AE":
                resourceId = "GalbeRel.Resources.Images.CreditCards.amex.svg";
                break;
            // Null, empty and any unrecognized code fall back to the generic card image.
            default:
                resourceId = "GalbeRel.Resources.Images.CreditCards.generic.svg";
                break;
        }

        creditCardImage.PART_Icon.ResourceId = resourceId;
    }

    public CreditCardImage()
	{
		InitializeComponent();
	}
}
