/*
 * Receives a transaction from Shell navigation as a URI-escaped JSON query value, deserializes it
 * into a WebTransaction, and makes the resolved history view model, built with that transaction as
 * its named "transaction" argument, the page's binding context.
 */
using Newtonsoft.Json;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions;

[QueryProperty(nameof(TransactionJson), "transactionjson")]
public partial class HistoryTransactionsPage : ContentPage
{
    public string TransactionJson
	{
        set
        {
            Initialize(value);
        }
    }

    public HistoryTransactionsPage()
	{
        this.InitializeComponent();
	}

    void Initialize(string transactionJson)
    {
        // The query value arrives escaped, so it is unescaped before deserializing.
        transactionJson = Uri.UnescapeDataString(transactionJson);

        var transaction =    JsonConvert.DeserializeObject<WebTransaction>(transactionJson);

       this.BindingContext = ViewModelLocator.Resolve<HistoryTransactionsVM>(new TinyIoC.NamedParameterOverloads() 
       { 
           { "transaction", transaction }
       });
    }
}
