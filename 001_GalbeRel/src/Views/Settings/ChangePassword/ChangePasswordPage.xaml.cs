/*
 * Builds the change-password page and binds it to the ChangePasswordVM that ViewModelLocator
 * resolves.
 */
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Settings.ChangePassword;

public partial class ChangePasswordPage : ContentPage
{
    public ChangePasswordPage()
    {
        InitializeComponent();

        BindingContext = ViewModelLocator.Resolve<ChangePasswordVM>();
    }
}
