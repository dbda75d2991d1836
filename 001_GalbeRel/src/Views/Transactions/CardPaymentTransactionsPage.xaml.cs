/*
 * Receives a URL-escaped JSON transaction as a navigation query value, deserializes it, and binds
 * the page to a view model built around that transaction.
 */
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Transactions;

[QueryProperty(nameof(TransactionJson), "transactionjson")]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CardPaymentTransactionsPage : ContentPage
{
  public CardPaymentTransactionsPage()
  {
    InitializeComponent();
  }
  public string TransactionJson
  {
    set => init(value);
  }

  void init(string transactionJson)
  {
    transactionJson = Uri.UnescapeDataString(transactionJson);
    var transaction = Newtonsoft.Json.JsonConvert.DeserializeObject<NorriMex.AppWebApi.WebTransaction>(transactionJson);

    // The override key "transaction" must match the view model's constructor parameter name, or
    // TinyIoC cannot supply the deserialized object.
    BindingContext = ViewModelLocator.Resolve<CardPaymentTransactionsVM>(
      new TinyIoC.NamedParameterOverloads { { "transaction", transaction } });
  }
}
