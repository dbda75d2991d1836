using GalbeRel.Views.Location;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using Mopups.Services;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Alerts;
using GalbeRel.Standard;
using GalbeRel.Factory;
using GalbeRel.Views.Storages;
using Telerik.Maui.Controls.Compatibility.Cartesian;
using SkiaSharp;
using Microsoft.Maui.Platform;
using Telerik.Maui.Controls.Compatibility.Gauge;
using Microsoft.Maui.Animations;
using Animation = Microsoft.Maui.Animations.Animation;
using CommunityToolkit.Maui.Core.Extensions;

namespace GalbeRel.Views.Home;

public partial class HomePage : ContentPage
{
    /// <summary>
    /// Builds one carousel card. Each call creates a new grid and item, so no two cards share a
    /// view.
    /// </summary>
    private Grid GetViewFromTemplate()
    {
        var grid = new Grid() { BackgroundColor = Colors.Transparent };
        // The card's own binding context is a LocationCarouselItemVM, so the width is read from
        // the nearest ancestor whose binding context is a HomeVM. This keeps every card as wide as
        // the screen.
        grid.SetBinding(VisualElement.WidthRequestProperty, new Binding() { Path = nameof(HomeVM.ScreenWidth), Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM)) });

        var item = new LocationCarouselItem();
        // These bindings name no source, so they resolve against the LocationCarouselItemVM the
        // item inherits from the grid.
        item.SetBinding(LocationCarouselItem.EstimatedPercentageProperty, new Binding() { Path = nameof(LocationCarouselItemVM.EstimatedPercent) });
        item.SetBinding(LocationCarouselItem.IsBusyProperty, new Binding() { Path = nameof(LocationCarouselItemVM.IsBusy) });
        item.SetBinding(LocationCarouselItem.LocationProperty, new Binding() { Path = nameof(LocationCarouselItemVM.Location) });
        item.SetBinding(LocationCarouselItem.ShowErrorProperty, new Binding() { Path = nameof(LocationCarouselItemVM.ShowError) });
        item.SetBinding(LocationCarouselItem.ShowTapToLoadProperty, new Binding() { Path = nameof(LocationCarouselItemVM.ShowTapToLoad) });
        item.SetBinding(LocationCarouselItem.TapToLoadCommandProperty, new Binding() { Path = nameof(LocationCarouselItemVM.TapToLoadCommand) });

        grid.Children.Add(item);
        return grid;
    }
}
