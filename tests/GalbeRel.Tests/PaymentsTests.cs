/*
 * Drives payments for SMI001. Open signs in through the account store rather than the login page,
 * waits for the five stores home would load, then shows either a given page in a modal
 * NavigationPage or the Payment tab. Tests type, pick and toggle by label, answer dialogs, and
 * check the server's outbox and the stores' data. xUnit makes a new instance of the class per
 * test, so each test owns the one app Open starts, and DisposeAsync stops it.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.Views.APS;
using GalbeRel.Views;
using NorriMex.AppWebApi;
using PhoneHost;
using Xunit;
using static GalbeRel.ViewModels.ViewModelLocator;

namespace GalbeRel.Tests;

/// <summary>One-time payments, stored payment methods and autopay for SMI001.</summary>
public class PaymentsTests : IAsyncDisposable
{
    /// <summary>
    /// Stays null until Open runs, and every test calls Open first.
    /// </summary>
    TestApp app;
    Phone P => app.Phone;

    /// <summary>Signs in, waits for the stores home loads, opens the page as home does, else the Payment tab.</summary>
    async Task Open(Func<Page> page = null)
    {
        app = await TestApp.StartAsync();
        // Signs in directly through IMyAccountStore with a login model instead of through the
        // login page.
        var login = new LoginModel { Username = "SMI001", Password = "Valley2024!", DataLogical = "RDG01", IsCustomer = true };
        await P.Ui(() => Resolve<IMyAccountStore>().LoginAsync(login));
        // Waiting for all five stores keeps the page from opening before the aging, stored-method,
        // startup, state and company data are loaded.
        Assert.True(await P.WaitUntil(() => Resolve<ICustomerAgingStore>().Item != null && Resolve<IApsStore>().Item != null
            && Resolve<IApsStartupStore>().Item != null && Resolve<IStatesStore>().Item != null && Resolve<ICompanyStore>().Item != null, TestApp.Wait));
        // With no page given, the Shell goes to //main/payment. Otherwise the page is pushed
        // modally through BrilalinNavigation.
        await P.Ui(() => page == null ? Shell.Current.GoToAsync("//main/payment") : BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(page())));
    }

    /// <summary>
    /// app is still null if StartAsync threw, so disposal then falls back to a completed task.
    /// </summary>
    public ValueTask DisposeAsync() => app?.DisposeAsync() ?? ValueTask.CompletedTask;

    /// <summary>Submits: a receipt with the fee, the payment in the history.</summary>
    async Task Pay(string checkNo, string desc, string fee)
    {
        await P.Type("Confirmation Email", "jane@mail.example");
        await P.Tap("Submit");
        await app.SeeAsync("Thank you for your payment");
        // The receipt's convenience fee is the fee plus its tax, for example 2.95 + 0.18 = 3.13.
        Assert.Contains(app.Api.Outbox, m => m.StartsWith("---- e-mail to jane@mail.example") && m.Contains("Convenience Fee " + fee));
        // Reads the recent history through the repository to check that the payment was recorded
        // with this check number and description.
        var history = await P.Ui(() => Resolve<IHistoryRepository>().GetRecentHistoryAsync("01SMI001"));
        Assert.Contains(history, t => t.CheckNo == checkNo && t.Desc == desc);
    }

    async Task Fill(params string[] fields)
    {
        await P.Type("First Name", "Ann");
        await P.Type("Last Name", "Smith");
        await P.Toggle("Use address on file");
        // Fields come in label and value pairs: Account Type, Month and Year are picked, and the
        // rest are typed.
        for (int i = 0; i < fields.Length; i += 2)
            await (fields[i] is "Account Type" or "Month" or "Year" ? P.Pick(fields[i], fields[i + 1]) : P.Type(fields[i], fields[i + 1]));
    }

    async Task AddNew(string kind, string title)
    {
        // Casts CurrentPage to PaymentPage, so this works only from the Payment tab. It waits
        // until storing a card is allowed before tapping Add.
        Assert.True(await P.WaitUntil(() => ((PaymentPage)P.CurrentPage).ViewModel.IsStoreCreditCardAllowed, TestApp.Wait));
        await P.Tap("Add New Payment Method");
        await app.AnswerAsync("New Payment Method to Add", kind);
        await app.SeeAsync(title);
    }

    /// <summary>
    /// Polls the aps store's current list until check passes or the wait runs out.
    /// </summary>
    Task<bool> Stored(Func<APSMaster[], bool> check) => P.WaitUntil(() => check(Resolve<IApsStore>().Item.ToArray()), TestApp.Wait);

    [Fact]
    public async Task PayByStoredCard()
    {
        await Open(() => new AmountsPage());
        await P.Type("Amount", "100");
        await P.Tap("Next");
        await app.SeeAsync("Primary  XXXX-XXXX-XXXX-1111");
        // $100 plus a $2.95 fee and $0.18 tax gives $103.13.
        await app.SeeAsync("Convenience Fee  $2.95  Tax  $0.18  Total  $103.13");
        await app.SeeAsync("john.smith@mail.example");
        // A method whose fee carries no tax hides the tax row.
        app.Api.Dealer["ConvenienceFee"]["BankFlat"] = 0.05;
        // Tapping the selected method opens the choices and tapping one picks it; switching to the
        // bank shows $0.05 and a $100.05 total, and switching back brings the taxed card fee
        // again.
        await P.Tap("Primary");
        await P.Tap("XXXXXX6789");
        await app.SeeAsync("Convenience Fee  $0.05  Total  $100.05");
        await P.Tap("XXXXXX6789");
        await P.Tap("XXXX-XXXX-XXXX-1111");
        await app.SeeAsync("Convenience Fee  $2.95  Tax  $0.18  Total  $103.13");
        await P.Tap("Submit");
        // A stored card still needs its CVV at submit.
        await app.SeeAsync("CVV is Required");

        await P.Type("CVV", "123");
        await Pay("CC1111", "WEB PAYMENT - ACCOUNT", "3.13");
        await P.Tap("Done");
        // Done closes the whole modal flow, leaving the Shell's modal stack empty.
        Assert.Empty(P.Ui(() => Shell.Current.Navigation.ModalStack.ToList()));
    }

    [Fact]
    public async Task PayWithANewBank()
    {
        await Open(() => new AmountsPage());
        // $50 toward the contract with a $0.95 fee and $0.06 tax gives $51.01, and 1.01 is the
        // receipt's fee.
        await P.Type("Contract", "50");
        await P.Tap("Next");
        await P.Tap("Primary");
        await app.SeeAsync("How do you want to pay");
        // The Bank button answers Pressed, which the PhoneHost's tap does not send.
        P.Ui(() => { ((IButton)((IVisualTreeElement)P.CurrentPage).GetVisualTreeDescendants().OfType<Button>().First(b => b.Text == "Bank")).Pressed(); return 0; });
        await app.SeeAsync("Bank Info");
        await Fill("Routing Number", "071000013", "Account Number", "5550001234", "Account Type", "Savings");
        await P.Tap("Next");

        await app.SeeAsync("************1234");
        await app.SeeAsync("Convenience Fee  $0.95  Tax  $0.06  Total  $51.01");
        // The new account's last four digits, 1234, show in the check number ACH1234.
        await Pay("ACH1234", "WEB PAYMENT - CONTRACT", "1.01");
    }

    [Fact]
    public async Task EmptyAmount_ShowsItsError()
    {
        await Open(() => new AmountsPage());
        await P.Tap("Next");
        await app.SeeAsync("Total Payment Amount Must Be Greater Than 0.");
    }

    [Fact]
    public async Task ListStoredMethods()
    {
        await Open();
        await P.Tap("Edit Payment Methods");
        await app.SeeAsync("Primary  XXXX-XXXX-XXXX-1111  EXP: 08/2028");
        Assert.Contains("XXXXXX6789  Routing Number  31200400", app.Screen);
    }

    [Fact]
    public async Task AddCard_InvalidNumberShowsItsError()
    {
        await Open();
        await AddNew("Credit Card", "Card Info");
        // This number is refused with "Invalid card number". The next one is stored as card type
        // AE.
        await P.Type("Card Number", "4111111111111112");
        await P.Tap("Done");
        await app.SeeAsync("Invalid card number");

        // The expiry year is always next year, so the card never counts as expired.
        await Fill("Card Number", "378282246310005", "Month", "12", "Year", $"{DateTime.Now.Year + 1}");
        await P.Tap("Done");
        await app.AnswerAsync("Card Added", "Done");
        Assert.True(await Stored(m => m.Any(c => c.CardType == "AE" && c.NameFirst == "Ann")));
    }

    [Fact]
    public async Task AddBank_BankNameLookedUp()
    {
        await Open();
        await AddNew("Bank", "Bank Info");
        // The bank name appears from the routing number, yet the account number 12-3456 is still
        // refused at Done.
        await Fill("Routing Number", "031300737", "Account Number", "12-3456", "Account Type", "Checking");
        await app.SeeAsync("Bank Name: Keystone Valley Federal Credit Union");
        await P.Tap("Done");
        await app.SeeAsync("Account Number Not Accepted");

        await P.Type("Account Number", "99887766");
        await P.Tap("Done");
        await app.AnswerAsync("Bank Added", "Done");
        Assert.True(await Stored(m => m.Any(b => b.BankName == "Keystone Valley Federal Credit Union")));
    }

    [Fact]
    public async Task UpdateBank_MakePrimaryAndRename()
    {
        await Open(() => new UpdatePayMethod());
        await P.Tap("XXXXXX6789");
        // A required field left empty keeps the page open; a save the server refuses says why.
        await P.Type("First Name", "");
        await P.Tap("Done");
        await P.Type("First Name", "John");
        await P.Type("Routing Number", "123456789");
        await P.Tap("Done");
        await app.AnswerAsync("The routing number is invalid", "Done");
        await P.Type("Routing Number", "31200400");
        await P.Type("Bank Name", "Millbrook Bank");
        await P.Toggle("Set as default payment method");
        await P.Tap("Done");
        await app.AnswerAsync("Bank Updated", "Done");
        // Single fails unless exactly one method is primary, and that one must be the renamed
        // bank.
        Assert.True(await Stored(m => m.Single(b => b.Primary == true).BankName == "Millbrook Bank"));
    }

    [Fact]
    public async Task Remove_TheLastSendsTheAutopayCancellation()
    {
        await Open(() => new UpdatePayMethod());
        await P.Tap("XXXXXX6789");
        await P.Tap("Delete");
        await app.AnswerAsync("Delete Bank", "Yes");
        Assert.True(await Stored(m => m.Length == 1));
        // Removing the bank while the card remains sends no autopay cancellation.
        Assert.DoesNotContain(app.Api.Outbox, m => m.Contains("Autopay cancellation"));

        await P.Tap("XXXX-XXXX-XXXX-1111");
        await P.Tap("Delete");
        await app.AnswerAsync("Delete Card", "Yes");
        // Removing the last method asks to end autopay, and Continue leads to the cancellation
        // e-mail.
        await app.AnswerAsync("terminate your enrollment in Autopay", "Continue");
        Assert.True(await Stored(m => m.Length == 0));
        Assert.True(await P.WaitUntil(() => app.Api.Outbox.Any(m => m.Contains("Autopay cancellation")), TestApp.Wait));
    }

    [Fact]
    public async Task AskForAutopay()
    {
        await Open();
        // The first round uses an address without a domain and is refused; the second sends the
        // request.
        foreach (var (email, title, button) in new[] { ("john.smith@", "Invalid Email Format", "Ok"), ("john.doe@mail.co.uk", "Autopay request sent", "Close") })
        {
            await P.Tap("Setup Autopay");
            await app.SeeAsync("sign up for autopay");
            await P.Type("By signing up for Autopay", email);
            await P.Tap("Sign up for Autopay");
            await app.AnswerAsync(title, button);
        }
        Assert.Contains(app.Api.Outbox, m => m.Contains("Autopay request") && m.Contains("john.doe@mail.co.uk"));

        // A company that takes no sign-ups hides the button, whichever store answers last.
        app.Api.Dealer["Company"]["WebApsSignUpAvailable"] = false;
        // The company store refreshes first and the aps store last, so the button is checked after
        // the aps store has answered.
        await P.Ui(() => Resolve<ICompanyStore>().RefreshAsync());
        await P.Ui(() => Resolve<IApsStore>().RefreshAsync());
        Assert.DoesNotContain("Setup Autopay", app.Screen);
    }
}
