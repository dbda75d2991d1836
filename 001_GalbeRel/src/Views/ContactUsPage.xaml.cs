/*
 * Builds the page's XAML controls, then binds them to a ContactUsVM obtained from
 * ViewModelLocator.
 */
using GalbeRel.ViewModels;

namespace GalbeRel.Views;

public partial class ContactUsPage : ContentPage
{
    public ContactUsPage()
    {
        InitializeComponent();
        BindingContext = ViewModelLocator.Resolve<ContactUsVM>();
    }
}
