/*
 * Builds the compiled XAML page, then binds it to a view model resolved through the locator.
 */
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.ViewModels;
using GalbeRel.Views.APS.Shared;

namespace GalbeRel.Views.APS;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddNewCardPage
{
    public AddNewCardPage()
    {
        InitializeComponent();

        // The page's XAML bindings resolve against this view model instance.
        BindingContext = ViewModelLocator.Resolve<AddNewCardVM>();
    }
}
