/*
 * Shows one equipment item as its bound data; tapping its location either opens a location popup
 * or, if the view was reached from elsewhere, closes the current popup.
 */
using NorriMex.AppWebApi;
using GalbeRel.Helpers;
using GalbeRel.Views.Location;

namespace GalbeRel.Views.Equipment;

public partial class EquipmentView : ContentView
{
    private WebEquipment _equipment;
    private bool _navigatedFromSomeWhereElse = false;

    public EquipmentView(WebEquipment equipment)
    {
        InitializeComponent();
        _equipment = equipment;
        BindingContext = equipment;
    }

    public EquipmentView(WebEquipment equipment, bool navigatedFromSomeWhereElse)
        : this(equipment)
    {
        _navigatedFromSomeWhereElse = navigatedFromSomeWhereElse;
    }

    private async void locationClicked(object sender, EventArgs e)
    {
        // Reached from elsewhere, this pops back instead of stacking another popup; otherwise a
        // popup opens only when a location exists.
        if(_navigatedFromSomeWhereElse)
            await BrilalinNavigation.Instance.PopPopupAsync();
        else if(_equipment.Location != null)
            await BrilalinNavigation.Instance.PushPopupAsync<LocationView>(new LocationView(_equipment), true);
    }
}
