/*
 * Builds the page from its XAML and binds it to the supplied view model.
 */
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Login.ForgotPassword;

public partial class ForgotPasswordPage : ContentPage
{
	public ForgotPasswordPage(BaseViewModel viewModel)
	{
		InitializeComponent();

        BindingContext = viewModel;
    }
}
