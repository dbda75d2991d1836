using NorriMex.AppWebApi;

namespace GalbeRel.Views.Location;

/// <summary>
/// The location a piece of equipment stands at.
/// </summary>
public partial class LocationView : ContentView
{
    public LocationView(WebEquipment equipment)
    {
        InitializeComponent();
        BindingContext = equipment.Location;
    }
}
