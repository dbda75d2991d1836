/*
 * Sets up a page that loads its XAML layout and binds it to a view model resolved through the
 * locator, carrying the delivery flag.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Service;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RequestServiceDelivery : ContentPage
{
    public RequestServiceDelivery(bool isDelivery)
	{
		InitializeComponent();
        // The flag is handed over as a named parameter override, so the key "isDelivery" must
        // match the view model's constructor parameter name.
        BindingContext = ViewModelLocator.Resolve<RequestServiceDeliveryVM>(
            new TinyIoC.NamedParameterOverloads()
            {
                { "isDelivery", isDelivery }
            });
	}
}
