using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using GalbeRel.Helpers;
using GalbeRel.Models;
using GalbeRel.Services;
using GalbeRel.ViewModels;
using GalbeRel.ViewModels.Home;
using GalbeRel.ViewModels.Payments;
using GalbeRel.Views.Payments;
using GalbeRel.Views.Solveza;
using GalbeRel.Views.Basic_Pages.SearchCarousel_Testing;
using GalbeRel.Views.Search.Courts;
using GalbeRel.Views.Search.Courts.Filters;
using GalbeRel.Views.Search.Locations;
using GalbeRel.Views.Search.Locations.Filters;
using GalbeRel.Views.Search.Reservations;
using GalbeRel.Views.Search.Reservations.Filters;
using Color = Microsoft.Maui.Graphics.Color;
using NorriMex.AppWebApi;
using NorriMex.Core.Api;
using Microsoft.Maui.Devices.Sensors;
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Media;
using Microsoft.Maui.ApplicationModel;
using System.Net.Http;
using System.Text.Json;

namespace GalbeRel.Views.Home;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(DisplaySearch), "search")]
public partial class HomePage : ContentPage
{
    private bool _isSearchOpen = false;
    
    public bool DisplaySearch
    {
        set
        {
            Dispatcher.Dispatch(async () =>
            {
                await Task.Delay(10);
                OpenSearch();
            });
        }
    }
}
