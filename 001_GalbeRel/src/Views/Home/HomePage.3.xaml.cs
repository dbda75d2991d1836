using Microsoft.Maui.Controls.Xaml;
using NorriMex.AppWebApi;
using Telerik.Maui.Controls.Compatibility.DataForm;
using CommunityToolkit.Maui.Views;
using GalbeRel.Stores;
using NorriMex;

namespace GalbeRel.Views.Home;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(DisplaySearch), "search")]
public partial class HomePage: ContentPage
{

}
