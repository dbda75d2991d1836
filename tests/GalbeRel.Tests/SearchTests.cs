/*
 * Drives the employee customer search, the settings page, password change and sign out through the
 * simulated phone that TestApp hosts, and checks both the screen text and the view-model state.
 * EmployeeAsync and SettingsAsync each start an app, sign in and wait until their page shows, so
 * every test begins on a known page. SearchAsync types the text, fires the search bar's search
 * action, then lets the UI settle. Search reads the current page's binding context, so it only
 * works while the search page is in front. The password tests check the result with direct login
 * calls, not through the UI.
 */
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Shared.Data;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.CustomerSearch;
using NorriMex.AppWebApi;
using Xunit;

namespace GalbeRel.Tests;

/// <summary>The employee's customer search, settings, change password and sign out.</summary>
public class SearchTests
{
    /// <summary>
    /// The feature flag is written on the fake API's dealer record before sign-in, so it is already
    /// set when the signed-in app first reads the dealer data. Passing a folder lets a test reuse
    /// the same stored data across a restart.
    /// </summary>
    static async Task<TestApp> EmployeeAsync(string folder = null, bool advanced = true)
    {
        var app = await TestApp.StartAsync(folder);
        app.Api.Dealer["WebFeatures"]["IsNewCustomerSearchAvailable"] = advanced;
        await app.SignInAsync("ADMIN", "Office2024!", employee: true);
        await app.SeeAsync("Search Customers");
        return app;
    }

    static async Task SearchAsync(TestApp app, string text)
    {
        await app.Phone.Type("Search Customers", text);
        // The cast reaches SearchBar's explicit ISearchBar member, which raises the same search
        // event a keyboard search press would. The lambda returns 0 only because Ui needs a
        // result.
        app.Phone.Ui(() => { ((ISearchBar)app.Phone.CurrentPage.FindByName<SearchBar>("searchBar")).SearchButtonPressed(); return 0; });
        // The 300 ms settle gives the asynchronous search time to replace the list before the test
        // asserts on the screen.
        await app.Phone.Settle(TimeSpan.FromMilliseconds(300));
    }

    /// <summary>
    /// The cast throws if another page is current, so call this only while the customer search page
    /// is showing.
    /// </summary>
    static CustomerSearchVM Search(TestApp app) => app.Phone.Ui(() => (CustomerSearchVM)app.Phone.CurrentPage.BindingContext);

    [Theory]
    [InlineData(true)]   // the server offers the advanced search: options button shown
    [InlineData(false)]  // simple search only
    public async Task EmployeeSearch_FindsByNameAndByAccountNumber(bool advanced)
    {
        await using var app = await EmployeeAsync(advanced: advanced);
        // The flag reaches the view model asynchronously, so the test waits. It then expects
        // IsNewSearchEnabled to equal the server flag in both theory cases.
        Assert.True(await app.Phone.WaitUntil(() => Search(app).IsNewSearchEnabled == advanced, TestApp.Wait));

        // The text is padded and lower-case, yet the test expects the customer to be found, so the
        // search must ignore the spaces and the case.
        await SearchAsync(app, " smith ");
        await app.SeeAsync("John Smith");
        Assert.DoesNotContain("Acme", app.Screen);

        // A search by account number must find that account and also drop the earlier name match
        // from the list.
        await SearchAsync(app, "10002");
        await app.SeeAsync("Acme Farms LLC");
        Assert.DoesNotContain("John Smith", app.Screen);
    }

    [Fact]
    public async Task SearchOptions_ComeBackAfterARestart()
    {
        // Both apps share this folder, so the second one reads whatever the first one saved.
        var folder = TestApp.NewDataFolder();
        await using var first = await EmployeeAsync(folder);
        // A transparent filter button means the default options. After an option changes, the
        // button turns DIRTY_COLOR.
        Assert.Equal(SharedConstants.TRANSPARENT, Search(first).FilterButtonColor);
        // Tapping the options icon opens the popup where Email is toggled. Tapping outside the
        // popup closes it, and the test checks that its text is gone.
        await first.Phone.Tap("\uE71C");
        await first.Phone.Toggle("Email");
        await first.Phone.Tap("outside the popup");
        Assert.Equal(SharedConstants.DIRTY_COLOR, Search(first).FilterButtonColor);
        Assert.Empty(first.Crashes);
        Assert.DoesNotContain("outside the popup", first.Screen);
        // The first phone is disposed before the restart. The second app reuses first.Server, so
        // it talks to the same fake backend data.
        first.Phone.Dispose();

        // The restarted app remembers the employee's sign-in.
        await using var second = await TestApp.StartAsync(folder, first.Server);
        await second.Phone.Tap("Sign In");
        await second.SeeAsync("Search Customers");
        Assert.True(Search(second).SearchOptions.CustomerEmail);
        Assert.Equal(SharedConstants.DIRTY_COLOR, Search(second).FilterButtonColor);
        // An email search only finds the customer when the remembered Email option is in effect.
        await SearchAsync(second, "jane.smith@mail.example");
        await second.SeeAsync("John Smith");
    }

    [Fact]
    public async Task OpenCustomer_SelectsItInTheStore()
    {
        await using var app = await EmployeeAsync();
        await SearchAsync(app, "Smith");
        var search = Search(app);

        await app.Phone.Tap("John Smith");

        // The selection reaches the customer store after the tap, so the test polls for the
        // expected BranchCustId and does not check it once.
        Assert.True(await app.Phone.WaitUntil(() => app.Resolve<ICustomerStore>().Item?.BranchCustId == "01SMI001", TestApp.Wait));
        // The search view model was captured before the tap, because the current page changes once
        // the customer opens.
        Assert.True(await app.Phone.WaitUntil(() => !search.IsBusy, TestApp.Wait));
    }

    /// <summary>Signs in and opens Settings, as the home menu does.</summary>
    static async Task<TestApp> SettingsAsync(string user, string password, bool employee = false)
    {
        var app = await TestApp.StartAsync();
        if (employee) await app.Phone.Tap("Employee Login");
        await app.Phone.Pick("Branch", "Valley");
        await app.Phone.Type(employee ? "Employee Id" : "Customer Id", user);
        await app.Phone.Type("Password", password);
        await app.Phone.Tap("Sign In");
        // A non-null Authorization header is the signal that login finished. The screen text is
        // the failure message if it never appears.
        Assert.True(await app.Phone.WaitUntil(() => ViewModelLocator.HttpClient.DefaultRequestHeaders.Authorization != null, TestApp.Wait), app.Screen);
        // Navigation goes by the settings route, as the home menu does, and not by tapping through
        // menus.
        await app.Phone.Ui(() => Shell.Current.GoToAsync("settings"));
        await app.SeeAsync("Change Password");
        return app;
    }

    [Fact]
    public async Task Settings_ShowsVersionAndBuild()
    {
        await using var app = await SettingsAsync("SMI001", "Valley2024!");

        // The expected text is built from AppInfo, so the test follows whatever version and build
        // the host reports.
        await app.SeeAsync($"Version {AppInfo.VersionString}");
        await app.SeeAsync($"Build ({AppInfo.BuildString})");
    }

    static async Task ChangeAsync(TestApp app, string current, string next)
    {
        await app.Phone.Type("Current Password", current);
        await app.Phone.Type("New Password", next);
        await app.Phone.Type("Confirm New Password", next);
        await app.Phone.Tap("Submit");
    }

    /// <summary>
    /// Logs in directly through the repository on the UI thread. A null result or an ApiException
    /// both count as a failed login.
    /// </summary>
    static Task<bool> LogsInAsync(TestApp app, string password) => app.Phone.Ui(async () =>
    {
        try { return await ViewModelLocator.Resolve<IAccountRepository>().MobileLoginAsync(new LoginModel { Username = "SMI001", Password = password, DataLogical = "RDG01", IsCustomer = true }) != null; }
        catch (ApiException) { return false; }
    });

    [Fact]
    public async Task ChangePassword_OnlyTheNewPasswordLogsIn()
    {
        await using var app = await SettingsAsync("SMI001", "Valley2024!");
        await app.Phone.Tap("Change Password");
        // Waits until the customer record is in the store before the form is filled.
        Assert.True(await app.Phone.WaitUntil(() => app.Resolve<ICustomerStore>().Item != null, TestApp.Wait));

        await ChangeAsync(app, "Valley2024!", "Meadow2025!");

        await app.AnswerAsync("Your new password has been set", "Done");
        await app.SeeAsync("== Settings ==");
        // Both checks are needed: the new password must work and the old one must no longer log
        // in.
        Assert.True(await LogsInAsync(app, "Meadow2025!"));
        Assert.False(await LogsInAsync(app, "Valley2024!"));
    }

    [Fact]
    public async Task ChangePassword_ByAnEmployee_IsNotAllowed()
    {
        await using var app = await SettingsAsync("ADMIN", "Office2024!", employee: true);

        await app.Phone.Tap("Change Password");

        // An employee gets a refusal alert, and the change form with its Current Password field
        // never opens.
        await app.AnswerAsync("Password changes are not allowed.", "Done");
        Assert.DoesNotContain("Current Password", app.Screen);
    }

    [Fact]
    public async Task SignOut_FromTheSearchPage_ReturnsToLogin()
    {
        await using var app = await EmployeeAsync();

        await app.Phone.Tap("Sign Out");

        // Signing out must route to login, clear the auth header and reset the employee flag, so a
        // later request carries no old token.
        Assert.True(await app.Phone.WaitUntil(() => app.Location == "//login", TestApp.Wait), app.Screen);
        Assert.Null(ViewModelLocator.HttpClient.DefaultRequestHeaders.Authorization);
        Assert.False(App.Current.IsEmployee);
    }

    // Rules the jobs rest on.

    [Fact]
    public async Task AdvancedSearch_WithEveryOptionOff_AsksForOne()
    {
        await using var app = await EmployeeAsync();
        // Replaces the options with a freshly built AdvancedSearchOptions, which this test treats
        // as all options off.
        app.Phone.Ui(() => Search(app).SearchOptions = new AdvancedSearchOptions());

        await SearchAsync(app, "Smith");

        await app.AnswerAsync("Please select at least one search option", "OK");
        Assert.DoesNotContain("John Smith", app.Screen);
    }

    [Fact]
    public async Task ChangePassword_ShowsWhatGoesWrong()
    {
        await using var app = await SettingsAsync("SMI001", "Valley2024!");
        await app.Phone.Tap("Change Password");

        // An empty submit shows inline validation. The later attempts cover a wrong current
        // password, a weak new one and a mismatch.
        await app.Phone.Tap("Submit");
        await app.SeeAsync("Current password is required.");

        await ChangeAsync(app, "wrong", "Meadow2025!");
        await app.AnswerAsync("Password update was unsuccessful", "Done");

        await ChangeAsync(app, "Valley2024!", "short");
        await app.AnswerAsync("does not meet the requirements", "Done");

        // Current Password is not typed again, so this step relies on the field still holding the
        // value from the previous attempt.
        await app.Phone.Type("New Password", "Meadow2025!");
        await app.Phone.Type("Confirm New Password", "Meadow2026!");
        await app.Phone.Tap("Submit");
        await app.SeeAsync("New password and confirmation do not match.");
        // After every failed attempt, the original password must still log in.
        Assert.True(await LogsInAsync(app, "Valley2024!"));
    }
}
