/*
 * Carousel item view whose bindable ShowLocationLabel flag, true by default, decides whether
 * PART_DescriptionLabel is visible. The constructor applies the current value after
 * InitializeComponent, and later changes are applied through the static change callback.
 */
using GalbeRel.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Views.Location;

namespace GalbeRel.Views.Equipment;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EquipmentCarouselItem
{
    public static readonly BindableProperty ShowLocationLabelProperty = BindableProperty.Create(nameof(ShowLocationLabel),
        typeof(bool), typeof(EquipmentCarouselItem),
        defaultBindingMode: BindingMode.OneWay,
        propertyChanged: OnPropertyChanged, defaultValue: true);
    public bool ShowLocationLabel
    {
        get => (bool)GetValue(ShowLocationLabelProperty);
        set => SetValue(ShowLocationLabelProperty, value);
    }
    private static void OnPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        if (bindableObject is EquipmentCarouselItem equipmentCarouselItem)
        {
            // The label is null until InitializeComponent has run, so a change arriving before
            // then is skipped; the constructor copies the value to the label afterwards.
            if (equipmentCarouselItem.PART_DescriptionLabel is not null)
            {
                equipmentCarouselItem.PART_DescriptionLabel.IsVisible = (bool)newValue;
            }
        }
    }
    public EquipmentCarouselItem()
	{
        InitializeComponent();
        PART_DescriptionLabel.IsVisible = ShowLocationLabel;
	}
}
