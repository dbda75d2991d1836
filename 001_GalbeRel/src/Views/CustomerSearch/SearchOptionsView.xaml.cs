/*
 * Lets the user edit advanced search options in a popup and returns them once it closes.
 * ResponseAsync waits on a cancellation token that only CloseButtonPressed cancels, then returns
 * the view model's options, so an open popup should await ResponseAsync.
 */
using GalbeRel.Controls;
using GalbeRel.Helpers;
using CommunityToolkit.Maui.Views;
using NorriMex.AppWebApi;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GalbeRel.Views.CustomerSearch;

public partial class SearchOptionsView : ContentView, IPopupContent
{
	public SearchOptionsViewVM _searchOptionsViewVm;

	public bool ShowX => true;
    private CancellationTokenSource _source = new CancellationTokenSource();

    public SearchOptionsView(NorriMex.AppWebApi.AdvancedSearchOptions searchOptions)
	{
		InitializeComponent();
		_searchOptionsViewVm = new SearchOptionsViewVM(searchOptions);
        this.BindingContext = _searchOptionsViewVm;

    }

    public async Task<AdvancedSearchOptions> ResponseAsync()
    {
        try
        {
            //Keeps the window open until it is canceled in the CloseButtonPressed method
            await Task.Delay(Timeout.Infinite, _source.Token);
        }
        catch (TaskCanceledException) { }

        // Returns the same options object as edited through the binding, not a copy.
        return _searchOptionsViewVm?.SearchOptions;
    }

    public void CloseButtonPressed()
    {
        try
        {
            // Cancelling finishes the pending ResponseAsync wait. A second press cancels an
            // already disposed source, and that exception is logged below.
            _source.Cancel();
            _source.Dispose();
        }
        catch (Exception ex)
        {
            ErrorLogger.LogError(ex.ToString());
        }
    }
}
