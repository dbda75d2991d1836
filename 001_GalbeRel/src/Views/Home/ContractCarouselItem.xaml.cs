/*
 * Shows one contract in a carousel, and tapping it opens a popup with the ContractWeb bound to the
 * tapped layout.
 */
using GalbeRel.Helpers;
using GalbeRel.Views.Contract;
using NorriMex.AppWebApi;
using System;
using Microsoft.Maui.Controls;

namespace GalbeRel.Views.Home;

[Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class ContractCarouselItem : ContentView
{
    public ContractCarouselItem()
    {
        InitializeComponent();
    }

    private async void contractClicked(object sender,EventArgs e)
    {
        // Silently ignores taps whose sender is not a StackLayout, or whose binding context is not
        // a ContractWeb.
        if (!(sender is StackLayout layout)){ return; }

        if (!(layout.BindingContext is ContractWeb c)){ return; }

        await BrilalinNavigation.Instance.PushPopupAsync(new ContractView(c), true);
    }
}
