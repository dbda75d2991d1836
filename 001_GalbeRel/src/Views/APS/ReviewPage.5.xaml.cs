using System.Globalization;
using System.Net.Http;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;
using GalbeRel.Handlers;
using GalbeRel.Models;
using GalbeRel.State;
using GalbeRel.Views;
using GalbeRel.Views.APS.AddPaymentSource;
using Service;

namespace GalbeRel.Views.APS;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReviewPage : ContentPage
{
	public ReviewPage()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Null properties are left out of serialized JSON.
	/// </summary>
	private readonly JsonSerializerSettings _jsonSettings = new()
	{
		NullValueHandling = NullValueHandling.Ignore
	};

	private static DataTemplate CreatePaymentMethodTemplate()
	{
		return new DataTemplate(() =>
		{
			var paymentMethod = new PaymentMethod();
			paymentMethod.SetValue(Grid.ColumnProperty, 0);
			paymentMethod.SetValue(PaymentMethod.ImageHeightProperty, 70d);
			paymentMethod.SetValue(PaymentMethod.ImageWidthProperty, 112d);
			// A pathless Binding hands each whole item to Item.
			paymentMethod.SetBinding(PaymentMethod.ItemProperty, new Binding());
			return paymentMethod;
		});
	}

	public class ReviewTotals
	{
		public string StatementAmount { get; init; }
		public string OtherAmount    { get; init; }
		public string Total          { get; init; }
		public string PaymentAmount  { get; init; }
	}

	public class PaymentDisplayModel
	{
		public decimal? NumberValue { get; set; }
		public string StringValue   { get; set; }

		/// <summary>
		/// NumberValue wins over StringValue and is formatted with the invariant culture, so 1234.5
		/// shows as "1,234.50" on every device locale. Without either value, this returns an empty
		/// string, never null.
		/// </summary>
		public string Display =>
			NumberValue.HasValue
				? NumberValue.Value.ToString("N2", CultureInfo.InvariantCulture)
				: StringValue ?? string.Empty;
	}
}
