using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Grid = Microsoft.Maui.Controls.Grid;
using Colors = Microsoft.Maui.Graphics.Colors;
using DataTemplate = Microsoft.Maui.Controls.DataTemplate;
using Thickness = Microsoft.Maui.Thickness;
using GalbeRel.Views.Cart;
using static Microsoft.Maui.Controls.Button;
using Application = Microsoft.Maui.Controls.Application;
using Microsoft.Maui.Graphics;
using AppShell = GalbeRel.AppShell;
using GalbeRel.Models;
using GalbeRel.Services;
using GalbeRel.ViewModels;
using Microsoft.Maui.Controls.Internals;
using Mopups.Pages;
using Microsoft.Maui.Layouts;
using Device = Microsoft.Maui.Devices.DeviceInfo;
using View = Microsoft.Maui.Controls.View;
using Microsoft.Maui.Graphics.Text;
using static GalbeRel.Views.Home.HomePage;


namespace GalbeRel.Views.Home;

[QueryProperty(nameof(DisplaySearch), "search")]
public partial class HomePage : ContentPage
{
    private sealed partial class np
    {
        public np()
        {
        }
    }
}
