/*
 * Settings page whose button shows a notice to employees that password changes are not allowed,
 * and for anyone else opens the change-password page as a modal.
 */
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Helpers;
using GalbeRel.Views.Settings.ChangePassword;

namespace GalbeRel.Views.Settings;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SettingsPage : ContentPage
{
    public SettingsPage()
    {
        InitializeComponent();
    }
    async void Button_Clicked(object sender, EventArgs e)
    {
        if(App.Current.IsEmployee)
        {
            await BrilalinAlerts.Instance.DisplayAlert("Notice", "Password changes are not allowed.", "Done");
        }
        else
        {
            // The page is wrapped in a NavigationPage so the modal gets its own navigation stack.
            await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new ChangePasswordPage()));
        }
    }
}
