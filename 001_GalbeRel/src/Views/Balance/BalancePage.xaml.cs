/*
 * Builds the balance view's markup, then binds it to a BalanceVM from ViewModelLocator.
 */
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Balance;

public partial class BalancePage : ContentView
{
    public BalancePage()
    {
        InitializeComponent();
        BindingContext = ViewModelLocator.Resolve<BalanceVM>();
    }
}
