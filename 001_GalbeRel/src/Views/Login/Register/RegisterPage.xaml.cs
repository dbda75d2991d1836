/*
 * Registration page that binds its compiled XAML to the view model it is given.
 */
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Login.Register;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RegisterPage : ContentPage
{
	public RegisterPage(BaseViewModel viewModel)
	{
		InitializeComponent();

		// Set after InitializeComponent, once the XAML bindings exist.
		BindingContext = viewModel;
    }
}
