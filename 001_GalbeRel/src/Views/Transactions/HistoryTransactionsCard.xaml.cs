/*
 * Turns a navigation query value holding URL-escaped JSON into a transaction, then resolves a view
 * model with it and binds the page to it.
 */
using Newtonsoft.Json;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions;

[QueryProperty(nameof(TransactionJson), "transactionjson")]
public partial class CardHistoryTransactionsPage : ContentPage
{
    public string TransactionJson
    {
        // Write-only, so each time navigation sets this value the page's binding context is
        // rebuilt.
        set
        {
            Initialize(value);
        }
    }

    public CardHistoryTransactionsPage()
    {
        InitializeComponent();
    }

    void Initialize(string transactionJson)
    {
        // The value arrives URL-escaped and must be unescaped before JSON parsing.
        transactionJson = Uri.UnescapeDataString(transactionJson);

        WebTransaction transaction = JsonConvert.DeserializeObject<WebTransaction>(transactionJson);

        // TinyIoC matches the key "transaction" to the view model constructor parameter of that
        // name.
        BindingContext = ViewModelLocator.Resolve<CardHistoryTransactionsVM>(new TinyIoC.NamedParameterOverloads { { "transaction", transaction } });
    }
}
