namespace GalbeRel.Views.APS;

using System.Collections.Concurrent;
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Models;
using GalbeRel.Models.APS;
using GalbeRel.Utils;
using GalbeRel.ViewModels.APS;

/// <summary>
/// Review page.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReviewPage : ContentPage
{
	/// <summary>
	/// Template that shows a payment method bound to the current item.
	/// </summary>
	private static DataTemplate CreatePaymentMethodTemplate()
	{
		// The factory runs for each row, so each row gets its own control.
		return new DataTemplate(() =>
		{
			var paymentMethod = new PaymentMethod();
			// A pathless Binding passes the row's whole BindingContext, the list item itself, into
			// Item.
			paymentMethod.SetBinding(PaymentMethod.ItemProperty, new Binding());
			return paymentMethod;
		});
	}
}
