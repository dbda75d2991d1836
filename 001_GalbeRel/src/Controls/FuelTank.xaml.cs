/*
 * Loads its layout from XAML and defines a handler for SkiaSharp canvas paint-surface events,
 * whose body draws nothing.
 */
using Microsoft.Maui.Controls.Xaml;
using SkiaSharp.Views.Maui;

namespace GalbeRel.Controls;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FuelTank : ContentView
{
    #region Constructor
    public FuelTank()
	{
		InitializeComponent();
	}

    #endregion

    private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
    {
    }
}
