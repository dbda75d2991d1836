/*
 * Exercises Contact Us and the service and delivery request form against the fake API. It checks
 * the screen text, the lines the phone host prints for dialer and email actions, and the requests
 * the API recorded. SignedInAsync logs in through the account store instead of the login page. It
 * then waits for the five stores the home page loads before it offers a request. OpenRequestAsync
 * pushes the request page modally, and FillAsync fills the shared fields and picks a location.
 * Actions lists the recorded action names, so a test can check which calls were made or never
 * made.
 */
using AppWebApi;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.Views.Service;
using NorriMex.AppWebApi;
using Xunit;

namespace GalbeRel.Tests;

/// <summary>Contact us before and after log in; service and delivery requests as the home page opens them.</summary>
public class ServiceTests
{
    /// <summary>SMI001 signed in through the app's account store (its token set, whichever page it goes to next).</summary>
    static Task LogInAsync(TestApp app) => app.Phone.Ui(() => app.Resolve<IMyAccountStore>().LoginAsync(
        new LoginModel { Username = "SMI001", Password = "Valley2024!", DataLogical = "RDG01", IsCustomer = true }));

    /// <summary>SMI001 logged in, with the stores loaded that the home page loads before it offers a request.</summary>
    static async Task<TestApp> SignedInAsync()
    {
        var app = await TestApp.StartAsync();
        await LogInAsync(app);
        var customer = app.Resolve<ICustomerStore>();
        var company = app.Resolve<ICompanyStore>();
        var locations = app.Resolve<ILocationsStore>();
        var contacts = app.Resolve<IContactsStore>();
        var settings = app.Resolve<IWebSettingsStore>();
        // All five stores must be loaded before the form opens. The screen text is the failure
        // message if they are not.
        Assert.True(await app.Phone.WaitUntil(() => customer.Item != null && company.Item != null && locations.Items != null
            && contacts.Items != null && settings.Item != null, TestApp.Wait), app.Screen);
        return app;
    }

    static async Task OpenRequestAsync(TestApp app, bool isDelivery)
    {
        // The page is pushed modally inside its own NavigationPage. isDelivery picks between the
        // delivery and the service version, which the expected title confirms.
        await app.Phone.Ui(() => BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new RequestServiceDelivery(isDelivery))));
        await app.SeeAsync(isDelivery ? "Request Delivery" : "Request Service Work");
    }

    static async Task FillAsync(TestApp app, string location)
    {
        await app.Phone.Type("Contact Name", "John Smith");
        await app.Phone.Type("Phone Number", "555-010-4411");
        await app.Phone.Pick("Location", location);
    }

    /// <summary>
    /// Each recorded request carries an Action name. The array keeps the order the API received
    /// them.
    /// </summary>
    static string[] Actions(TestApp app) => app.Api.Received.Select(r => (string)r["Action"]).ToArray();

    [Fact]
    public async Task ContactUs_ShowsTheCompanyBeforeAndAfterLogIn_AndCallsAndEmails()
    {
        await using var app = await TestApp.StartAsync();
        var printed = new List<string>();
        // Printed host lines are collected so the dialer and email actions can be checked without
        // a real phone.
        PhoneHost.Phone.Output = printed.Add;

        await app.Phone.Tap("Contact Us");
        await app.SeeAsync("(555) 010-2300");
        // Tapping part of the phone number is enough to hit the number element and start the
        // dialer.
        await app.Phone.Tap("010-2300");
        await app.Phone.Tap("service@ridgeway-fuel.example");
        Assert.Contains("[dialer] (555) 010-2300", printed);
        Assert.Contains(printed, l => l.StartsWith("[email] to: service@ridgeway-fuel.example"));

        // After going back, the test logs in and opens the contactus route directly. The page must
        // then also show the company address.
        await app.Phone.Back();
        await LogInAsync(app);
        await app.Phone.Ui(() => BrilalinNavigation.Instance.GoToAsync("contactus"));
        await app.SeeAsync("100 Depot Street, Millbrook, PA 17001");
    }

    [Fact]
    public async Task RequestService_SendsWhatWasTyped()
    {
        await using var app = await SignedInAsync();
        await OpenRequestAsync(app, false);

        await FillAsync(app, "Main House");
        await app.Phone.Type("Notes", "Furnace will not light");
        await app.Phone.Tap("Submit");
        await app.AnswerAsync("Request Submitted", "Done");

        // Last takes the most recent service write. The tuple comparison checks every sent field
        // in one assert, with Main House expected as Loc 1.
        var body = app.Api.Received.Last(r => (string)r["Action"] == "WriteServiceWorkOrder")["Body"];
        Assert.Equal(("John Smith", "555-010-4411", "jane.smith@mail.example", "Furnace will not light", 1),
            ((string)body["Contact"], (string)body["Phone"], (string)body["ContactEmail"], (string)body["Message"], (int)body["Loc"]));
    }

    [Fact]
    public async Task RequestDelivery_ShowsTheDisclaimer_AsksAboutThePendingDelivery_AndSends()
    {
        await using var app = await SignedInAsync();
        await OpenRequestAsync(app, true);
        await app.SeeAsync("Deliveries are scheduled within 3 business days");

        await FillAsync(app, "Workshop");
        // Picking Workshop raises the pending-delivery question. Answering Yes must send
        // RequestPendingDeliveryEmail before the form goes on.
        await app.AnswerAsync("previously requested delivery", "Yes");
        Assert.True(await app.Phone.WaitUntil(() => Actions(app).Contains("RequestPendingDeliveryEmail"), TestApp.Wait));
        await app.Phone.Type("Tank Level", "20");
        await app.Phone.Tap("Submit");
        await app.AnswerAsync("Request Submitted", "Done");

        var body = app.Api.Received.Last(r => (string)r["Action"] == "WriteManualDelivery")["Body"];
        // Workshop is expected as Loc 2, and the typed tank level is sent as a number.
        Assert.Equal((2, 20), ((int)body["Loc"], (int)body["TankLevel"]));
    }

    [Fact]
    public async Task Rules_NoToThePendingDeliveryClosesWithoutMail_TankLevelMustBe1To99_PaymentRequiredOnlyWhenRestricted()
    {
        await using var app = await SignedInAsync();
        // Marks Main House in the fake API's records with a DelTicket of "P". The store is then
        // refreshed so the app sees the change before the form opens.
        var mainHouse = app.Api.Recs.SelectMany(r => ApiStore.List(r, "Locations")).First(l => ApiStore.S(l, "LocUsageDesc") == "Main House");
        mainHouse["DelTicket"] = "P";
        await app.Phone.Ui(() => app.Resolve<ILocationsStore>().RefreshAsync());
        await OpenRequestAsync(app, true);
        await FillAsync(app, "Workshop");
        await app.AnswerAsync("previously requested delivery", "No");
        // Answering No must close the request page, which the test detects by the title leaving
        // the screen.
        Assert.True(await app.Phone.WaitUntil(() => !app.Screen.Contains("Request Delivery"), TestApp.Wait), app.Screen);

        await OpenRequestAsync(app, true);
        await FillAsync(app, "Main House");
        // 150 is outside 1 to 99, so the form shows an inline message with no dialog. No write
        // call and no pending-delivery email may have been sent, including after the earlier No.
        await app.Phone.Type("Tank Level", "150");
        await app.Phone.Tap("Submit");
        await app.SeeAsync("Tank level must be between 1 and 99");
        Assert.Empty(app.Phone.PendingDialogs);
        Assert.DoesNotContain(Actions(app), a => a.StartsWith("Write") || a == "RequestPendingDeliveryEmail");

        // Turns on the payment restriction and refreshes the settings store. Back closes the open
        // form, so the reopened one reads the new setting.
        app.Api.Dealer["WebSettings"]["RestrictPaymentRequiredDelivery"] = true;
        await app.Phone.Ui(() => app.Resolve<IWebSettingsStore>().RefreshAsync());
        await app.Phone.Back();
        await OpenRequestAsync(app, true);
        await FillAsync(app, "Main House");
        await app.AnswerAsync("A payment is required before a delivery", "Ok");
    }
}
