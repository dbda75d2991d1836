using System.Reactive.Linq;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GalbeRel.AndroidLogic;
using GalbeRel.Cells;
using GalbeRel.Helpers;
using GalbeRel.Models;
using GalbeRel.ViewModels;
using GalbeRel.Views.Popup.Filter;
using Telerik.Maui.Controls.BusyIndicator;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics.Converters;
using Microsoft.Maui.ApplicationModel;
using GalbeRel.Views.Popup;
using Microsoft.Maui.Storage;
using System.ComponentModel.Design;

namespace GalbeRel.Views.Home
{
    [QueryProperty (nameof(DisplaySearch), "search")]
    public partial class HomePage : ContentPage
    {
    }
}
