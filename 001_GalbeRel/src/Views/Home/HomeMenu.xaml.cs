/*
 * Code-behind for a menu view whose three handlers each first close the current popup through the
 * shared navigation instance, then either go to a named route or run a logout command.
 */
using CommunityToolkit.Maui.Views;
using GalbeRel.Commands;
using GalbeRel.Helpers;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Home;

public partial class HomeMenu : ContentView
{
	public HomeMenu()
	{
		InitializeComponent();
	}

    private async void contactUsClicked(object sender, EventArgs e)
    {
        // The popup close is awaited before the route change starts, so the two steps run in
        // order.
        await BrilalinNavigation.Instance.PopPopupAsync();
        await BrilalinNavigation.Instance.GoToAsync("contactus");
    }

    private async void settingsClicked(object sender, EventArgs e)
    {
        await BrilalinNavigation.Instance.PopPopupAsync();
        await BrilalinNavigation.Instance.GoToAsync("settings");
    }

    private async void signOutClicked(object sender, EventArgs e)
    {
        await BrilalinNavigation.Instance.PopPopupAsync();
        LogoutCommand logoutCommand = new LogoutCommand();
        logoutCommand.Execute(null);
    }
}
