/*
 * Shows one contract by making the passed ContractWeb its binding context.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Contract;

public partial class ContractView : ContentView
{
    public ContractView(ContractWeb contract)
    {
        InitializeComponent();
        BindingContext = contract;
    }
}
