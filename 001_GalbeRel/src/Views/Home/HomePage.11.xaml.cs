using GalbeRel.Miscellaneous;
using GalbeRel.Services.Customer;
using GalbeRel.Services.Job;
using GalbeRel.ViewModels.Home;
using GalbeRel.Views.Equipment;

namespace GalbeRel.Views.Home;

[QueryProperty(nameof(DisplaySearch), "search")]
public partial class HomePage : ContentPage
{
	public HomePage()
	{
		InitializeComponent();
        countTimer = new System.Threading.Timer(new System.Threading.TimerCallback(CountItem));
	}

    private object LoadDataTemplate()
    {
        // A new recognizer is built on every call, so each slide gets its own recognizer and
        // handler subscription.
        var equipmentTap = new TapGestureRecognizer
        {
            NumberOfTapsRequired = 1,
        };
        equipmentTap.Tapped += equipmentClicked;

        var grid = new Grid {BackgroundColor = Colors.Transparent, Children = {
				new EquipmentCarouselItem{
                    GestureRecognizers ={
                        equipmentTap
                    }
                },
            }};
        // Width comes from the nearest ancestor whose BindingContext is a HomeVM, so each slide
        // spans the screen width.
        grid.SetBinding(VisualElement.WidthRequestProperty, new Binding("ScreenWidth", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM))));
        return grid;
    }
}
