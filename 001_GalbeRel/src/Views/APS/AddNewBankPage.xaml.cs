/*
 * Builds the page's XAML layout, then binds it to an AddNewBankVM obtained from ViewModelLocator.
 */
using GalbeRel.ViewModels;
using GalbeRel.Views.APS.Shared;

namespace GalbeRel.Views.APS;

public partial class AddNewBankPage : ContentPage
{
	public AddNewBankPage()
	{
		InitializeComponent ();

        BindingContext = ViewModelLocator.Resolve<AddNewBankVM> ();

    }
}
