/*
 * Shows a page for one transaction received as JSON in the navigation query, binding it to a view
 * model built for that transaction.
 */
using TinyIoC;
using GalbeRel.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Newtonsoft.Json;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions;

[QueryProperty(nameof(TransactionJson), "transactionjson")]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PaymentTransactionsPage : ContentPage
{
    /// <summary>
    /// Write-only; navigation fills it from the "transactionjson" query value, and every assignment
    /// replaces the binding context.
    /// </summary>
    public string TransactionJson { set => init(value); }

    private void init(string transactionJson)
    {
        var transaction = JsonConvert.DeserializeObject<WebTransaction>(transactionJson);
        // Passes the transaction as the value for the parameter named "transaction".
        BindingContext = ViewModelLocator.Resolve<PaymentTransactionsVM>(new NamedParameterOverloads { { "transaction", transaction } });
    }

    public PaymentTransactionsPage()
    {
        InitializeComponent();
    }
}
