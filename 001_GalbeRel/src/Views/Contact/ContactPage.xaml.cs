/*
 * Edits one customer contact and saves it. Save checks the e-mail rule, turns the phone text into
 * a number, writes the contact through IUtilityRepository, refreshes IContactsStore and then
 * closes the modal. An ApiException shows its message and leaves the page open.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using Newtonsoft.Json.Linq;

namespace GalbeRel.Views.Contact;

/// <summary>
/// Edits a contact of the customer (a new one when contact is null) and writes it to the server.
/// With emailRequired the page cannot be left without saving an e-mail.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ContactPage : ContentPage
{
    private readonly ContactWeb _contact;
    private readonly bool _emailRequired;

    public ContactPage(ContactWeb contact) : this(contact, false)
    {
    }

    public ContactPage(ContactWeb contact, bool emailRequired)
    {
        InitializeComponent();
        _emailRequired = emailRequired;
        // A null contact gives a new ContactWeb keyed to the current customer's BranchCustId,
        // which is null when no customer is loaded.
        _contact = contact?.Clone() ?? new ContactWeb { Key = ViewModelLocator.Resolve<ICustomerStore>().Item?.BranchCustId };
        PART_Phone.Text = _contact.PhoneNumber?.ToString();
        if (emailRequired)
        {
            ToolbarItems.Remove(PART_Cancel);
        }
        BindingContext = _contact;
    }

    /// <summary>
    /// Returning true cancels back navigation, so with emailRequired the back button never leaves
    /// the page; otherwise the base behaviour decides.
    /// </summary>
    protected override bool OnBackButtonPressed() => _emailRequired || base.OnBackButtonPressed();

    private async void saveClicked(object sender, EventArgs e)
    {
        if (_emailRequired && string.IsNullOrWhiteSpace(_contact.Email))
        {
            await BrilalinAlerts.Instance.DisplayAlert("Email", "An Email is required to continue", "Ok");
            return;
        }

        // Keeps only digits, so "(555) 123-4567" becomes 5551234567 and text with no digits gives
        // null. A value past long.MaxValue makes long.Parse throw OverflowException, which the
        // catch below does not handle.
        var digits = new string((PART_Phone.Text ?? "").Where(char.IsDigit).ToArray());
        _contact.PhoneNumber = digits.Length > 0 ? long.Parse(digits) : null;
        try
        {
            await ViewModelLocator.Resolve<IUtilityRepository>().WriteContactWebAsync(_contact);
            await ViewModelLocator.Resolve<IContactsStore>().RefreshAsync();
            await BrilalinNavigation.Instance.PopModalAsync();
        }
        catch (ApiException ex)
        {
            await BrilalinAlerts.Instance.DisplayAlert("Error", ex.ExceptionMessage, "Ok");
        }
    }
}
