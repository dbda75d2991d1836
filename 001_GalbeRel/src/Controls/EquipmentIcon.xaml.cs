/*
 * Shows an equipment SVG chosen by the EquipmentType code. OnApplyTemplate stores the PART_Icon
 * template child in _icon. Each EquipmentType change maps the code to an embedded resource id and
 * writes it through _icon. The change callback therefore depends on OnApplyTemplate having already
 * found that part.
 */
using Microsoft.Maui.Controls.Xaml;

namespace GalbeRel.Controls;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EquipmentIcon : ContentView
{
    /// <summary>
    /// The default is null and binding is one-way, so the control only reads the code from its
    /// source.
    /// </summary>
    public static readonly BindableProperty EquipmentTypeProperty =
            BindableProperty.Create("EquipmentType",
                                    typeof(string),
                                    typeof(EquipmentIcon),
                                    null,
                                    propertyChanged: OnPropertyChanged,
                                    defaultBindingMode: BindingMode.OneWay);
    public string EquipmentType
    {
        get => (string)GetValue(EquipmentTypeProperty);
        set => SetValue(EquipmentTypeProperty, value);
    }

    private static void OnPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        EquipmentIcon equipmentIcon = (EquipmentIcon)bindableObject;
        string propertyValue = (string)newValue;
        
        // Codes are compared exactly, with no trimming or case folding, unlike the card image
        // control.
        switch (propertyValue)
        {
            case "CYL":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.cylinder.svg";
                break;
            case "RS":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.remoteSensor.svg";
                break;
            case "REG":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.regulator.svg";
                break;
            case "APPL":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.appliance.svg";
                break;
            case "MTR":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.meter.svg";
                break;
            case "TANK":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.tank.svg";
                break;
            case "UNDR":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.undergroundTank.svg";
                break;
            case "FOIL":
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.fuelOil.svg";
                break;
            // Null and any code not listed, such as "cyl", show the miscellaneous image.
            default:
                equipmentIcon._icon.ResourceId = "GalbeRel.Resources.Images.Equipment.miscellaneous.svg";
                break;
        }
        
    }

    public EquipmentIcon()
	{
		InitializeComponent();
	}

    /// <summary>
    /// Holds the Icon template child found in OnApplyTemplate; it stays unset if the template has
    /// no PART_Icon of type Icon.
    /// </summary>
    Icon _icon;

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        if (GetTemplateChild("PART_Icon") is Icon icon)
        {
            _icon = icon;
        }
    }
}
