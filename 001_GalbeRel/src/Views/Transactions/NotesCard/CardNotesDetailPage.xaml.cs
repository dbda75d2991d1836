/*
 * Shows one transaction's note details: navigation passes in the transaction as escaped JSON,
 * which is decoded and handed to a container-resolved view model as the page's binding context.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TinyIoC;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Transactions.NotesCard;

[QueryProperty(nameof(TransactionJson), "transactionjson")]
public partial class CardNotesDetailPage : ContentPage
{
	public string TransactionJson
    {
        set
        {
            // Each navigation assignment rebuilds the binding context.
            Initialize(value);
        }
    }
	public CardNotesDetailPage()
	{
		InitializeComponent();
	}

    void Initialize(string transactionJson)
    {
        transactionJson = Uri.UnescapeDataString(transactionJson);
        var order = Newtonsoft.Json.JsonConvert.DeserializeObject<NorriMex.AppWebApi.WebTransaction>(transactionJson);;
        // The override key must match the view model's constructor parameter name.
        BindingContext = ViewModelLocator
            .Resolve<CardNoteDetailVM>(new NamedParameterOverloads
            {
                { "noteItem", order }
            });
    }
}
