/*
 * Page whose XAML bindings use an UpdateCardVM built from the APSMaster card given to its
 * constructor.
 */
using GalbeRel.Controls;
using GalbeRel.Shared.Controls;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS;

public partial class UpdateCardPage : ContentPage
{
	public UpdateCardPage(APSMaster card)
	{
		InitializeComponent();

        BindingContext = new UpdateCardVM(card);
	}
}
