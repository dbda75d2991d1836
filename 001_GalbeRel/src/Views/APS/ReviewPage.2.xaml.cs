using GalbeRel.Shared.Aggregates;
using GalbeRel.ViewModels;

using GalbeRel.Shared.Aggregates.Payments;

using GalbeRel.Shared.Models.Invoice;
using GalbeRel.Shared.Models.UIModels.Account;
using GalbeRel.Shared.Models.UIModels.Payment;
using GalbeRel.Shared.Models.UIModels.Persona;
using GalbeRel.Shared.Services;
using GalbeRel.Views.APS;
using GalbeRel.Views.APS.OneTimePayment;
using Telerik.Maui.Controls;

namespace GalbeRel.Views.APS;

public partial class ReviewPage : ContentPage
{
    public ReviewPage()
    {
        this.InitializeComponent();
    }
}
