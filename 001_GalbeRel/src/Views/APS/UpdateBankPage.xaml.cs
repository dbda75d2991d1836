/*
 * Edits a stored bank account through UpdateBankVM. The page reloads its data each time it appears
 * and forwards the Done and Delete taps to the view-model.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Views.APS;

public partial class UpdateBankPage : ContentPage
{
    readonly UpdateBankVM _viewModel;

    public UpdateBankPage(APSMaster bank)
    {
        InitializeComponent();

        BindingContext = _viewModel = new UpdateBankVM(bank);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.GetData();
    }

    private async void doneClicked(object sender, EventArgs e)
    {
        await _viewModel.Save();
    }

    private async void deleteClicked(object sender, EventArgs e)
    {
        await _viewModel.Delete();
    }
}
