using System.Text.Json.Nodes;
using AppWebApi;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.Home;
using NorriMex.AppWebApi;
using TinyIoC;
using Xunit;

namespace GalbeRel.Tests;

/// <summary>The home page after a customer signs in: header, balance, carousels, popups, refresh, menu, needs-email.</summary>
public class HomeTests
{
    /// <summary>
    /// setUp runs after start but before sign-in, so any seed changes it makes are what the first
    /// home load reads. The default see value is an equipment name that appears once home has
    /// loaded.
    /// </summary>
    static async Task<TestApp> HomeAsync(string user = "SMI001", string password = "Valley2024!", string see = "Furnace 80k BTU", Action<TestApp> setUp = null)
    {
        var app = await TestApp.StartAsync();
        setUp?.Invoke(app);
        await app.SignInAsync(user, password);
        await app.SeeAsync(see);
        return app;
    }

    /// <summary>
    /// First throws if no record has that CustId.
    /// </summary>
    static JsonObject Rec(TestApp app, string custId) => app.Api.Recs.First(r => ApiStore.S(ApiStore.Cust(r), "CustId") == custId);

    [Fact]
    public async Task Summary_Balance_Contract_Locations()
    {
        await using var app = await HomeAsync();
        await app.SeeAsync("ID  SMI001  PAST DUE  Amount Due  $612.40");
        await app.SeeAsync("Main House  12 Orchard Lane, Millbrook, PA 17001  Tank 62%");
        await app.SeeAsync("Workshop  14 Orchard Lane, Millbrook, PA 17001  Tank 18%");

        await app.Phone.Tap("Amount Due");
        await app.SeeAsync("31-60 Days  $176.97");
        await app.SeeAsync("Contract Balance  $250.00");
        // Each popup is dismissed by tapping outside it before the next one is opened.
        await app.Phone.Tap("outside the popup");

        await app.Phone.Tap("C2026-014");
        await app.SeeAsync("Used  250");
        await app.Phone.Tap("outside the popup");
    }

    [Fact]
    public async Task EquipmentPopup_OpensItsLocation_AndContactIsSaved()
    {
        await using var app = await HomeAsync();
        await app.Phone.Tap("R-2207");
        await app.SeeAsync("Owner  Company");
        await app.Phone.Tap("Main House • 1");
        await app.SeeAsync("Next Delivery");
        await app.Phone.Tap("outside the popup");
        // Two taps close the location popup and then the equipment popup under it.
        await app.Phone.Tap("outside the popup");

        await app.Phone.Tap("Jane Smith");
        await app.Phone.Type("Email", "jane@new.example");
        await app.Phone.Tap("Save");
        await app.SeeAsync("Email jane@new.example");
        // The saved e-mail must also reach the server, in the body of the last WriteContactWeb
        // request.
        Assert.Equal("jane@new.example", (string)app.Api.Received.Last(r => (string)r["Action"] == "WriteContactWeb")["Body"]["Email"]);
    }

    [Fact]
    public async Task RefreshAll_ShowsNewBalance_AndDropsAnEmptiedAnnouncement()
    {
        await using var app = await HomeAsync();
        await app.SeeAsync("Announcements");
        // The server data change only after home has loaded, so the new balance and the dropped
        // announcement can show only through Refresh.
        Rec(app, "SMI001")["Aging"]["DisplayBalance"] = 12.5;
        app.Api.Dealer["WebSettings"]["Announcement"] = "";
        await app.Phone.Tap("Refresh");
        await app.SeeAsync("$12.50");
        Assert.DoesNotContain("Announcements", app.Screen);
    }

    [Fact]
    public async Task UserMenu_SignsOut()
    {
        await using var app = await HomeAsync();
        await app.Phone.Tap("Menu");
        await app.SeeAsync("Customer Since Sep 1, 2011");
        await app.Phone.Tap("Sign Out");
        Assert.True(await app.Phone.WaitUntil(() => app.Location == "//login", TestApp.Wait), app.Screen);
    }

    [Fact]
    public async Task NeedsEmail_AskedUntilAContactHasOne()
    {
        // ACM002 has no contact e-mail, so home opens asking for one. Saving a contact without an
        // e-mail is refused, and the missing Cancel shows that the prompt cannot be dismissed.
        await using var app = await HomeAsync("ACM002", "Harvest2024!", "An Email is required to continue");
        await app.Phone.Tap("Existing Contact");
        await app.Phone.Tap("Ray");
        await app.Phone.Tap("Save");
        await app.AnswerAsync("An Email is required", "Ok");
        Assert.DoesNotContain("Cancel", app.Screen);

        await app.Phone.Type("Email", "ray@acme.example");
        await app.Phone.Tap("Save");
        await app.SeeAsync("Email ray@acme.example");
        Assert.False(app.Resolve<IContactsStore>().NeedsEmail);
    }

    [Fact]
    public async Task Rules_WillCall_NullDescriptionKept_ContractsOff_TapToLoadAndItsError()
    {
        await using var app = await HomeAsync(setUp: a =>
        {
            var locations = Rec(a, "SMI001")["Locations"];
            (locations[0]["LocationTypeDescription"], locations[0]["EstimatedPercent"]) = ("Will Call (WC)", 0);
            locations[1].AsObject().Remove("LocationTypeDescription");
            a.Api.Dealer["WebSettings"]["AreContractsEnabled"] = false;
        });
        await app.SeeAsync("Main House  12 Orchard Lane, Millbrook, PA 17001  Will Call");
        Assert.DoesNotContain("Tank 0%", app.Screen);
        await app.SeeAsync("Workshop  14 Orchard Lane, Millbrook, PA 17001  Tank 18%");
        Assert.DoesNotContain("C2026-014", app.Screen);

        // Resolves a carousel item VM from the container with a location and showTapToLoad
        // overridden, then runs its tap-to-load command on the UI thread. The results are waited
        // for below.
        LocationCarouselItemVM Load(int loc, string type = null)
        {
            var vm = app.Phone.Ui(() => ViewModelLocator.Resolve<LocationCarouselItemVM>(
                new NamedParameterOverloads { { "location", new WebLocation { Loc = loc, LocationTypeDescription = type } }, { "showTapToLoad", true } }));
            app.Phone.Ui(() => { vm.TapToLoadCommand.Execute(null); return true; });
            return vm;
        }
        var loaded = Load(2);
        var missing = Load(99);
        var willCall = Load(1, "Will Call (WC)");
        // Location 2 loads as 0.18 (the Workshop's 18%), location 99 is not on file and shows an
        // error, and the Will Call description marks its item as will call.
        Assert.True(await app.Phone.WaitUntil(() => loaded.EstimatedPercent == 0.18 && missing.ShowError && willCall.IsLocationWillCall, TestApp.Wait));
        Assert.False(willCall.IsLocationNotWillCall || loaded.IsLocationWillCall);
        // A failed load keeps the tap-to-load prompt, while a successful one hides it.
        Assert.True(missing.ShowTapToLoad && !loaded.ShowTapToLoad);
    }
}
