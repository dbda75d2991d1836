/*
 * Code-behind for a page with precompiled XAML; its constructor only loads that markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace GalbeRel.Views.Transactions;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HistoryTransactionsCard : ContentPage
{
	public HistoryTransactionsCard()
	{
		// Builds the controls declared in the paired XAML; without it the page shows nothing.
		InitializeComponent();
	}
}
