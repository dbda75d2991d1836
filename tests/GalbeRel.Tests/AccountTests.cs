/*
 * Drives the account flows through the login page of a freshly started TestApp: each test taps,
 * types and picks by label, waits for text or dialogs, and then checks the Shell location or the
 * app's static state. LastCode reads back the code the server e-mailed, so the code flows can be
 * finished the way a person finishes them. The cases cover errors first and then the path that
 * succeeds, and each case starts its own server and phone.
 */
using System.Text.RegularExpressions;
using GalbeRel.Helpers;
using Xunit;

namespace GalbeRel.Tests;

/// <summary>Start, customer and employee log in, activation, forgot password and the hidden log viewer, through the login page.</summary>
public class AccountTests
{
    static string LastCode(TestApp app) => Regex.Matches(app.Api.Outbox.Last(), @"code is (\d+)").Last().Groups[1].Value;

    [Fact]
    public async Task Start_OpensTheLoginPageWithBranchesAndTheServerVersion()
    {
        await using var app = await TestApp.StartAsync();

        // StartAsync has already waited for the Valley branch, so this checks that a second branch
        // also reached the picker and that the version text appears on screen.
        Assert.Equal("//login", app.Location);
        Assert.Contains("Ridgeway Fuel - Lakeside Branch", app.Screen);
        await app.SeeAsync("10.02.08");
    }

    [Fact]
    public async Task CustomerLogIn_ShowsErrorsThenOpensHome()
    {
        await using var app = await TestApp.StartAsync();

        // Tapping Sign In with every field empty must show both required-field messages together.
        await app.Phone.Tap("Sign In");
        await app.SeeAsync("Username is required");
        Assert.Contains("Password is required", app.Screen);

        await app.Phone.Pick("Branch", "Valley");
        await app.Phone.Type("Customer Id", "SMI001");
        await app.Phone.Type("Password", "wrong");
        await app.Phone.Tap("Sign In");
        // A wrong password shows the server's refusal text, and the right password then moves the
        // Shell to //main/home.
        await app.SeeAsync("Invalid Login");

        await app.Phone.Type("Password", "Valley2024!");
        await app.Phone.Tap("Sign In");
        Assert.True(await app.Phone.WaitUntil(() => app.Location == "//main/home", TestApp.Wait), app.Screen);
    }

    [Fact]
    public async Task ThreeWrongPasswords_LeadIntoTheResetFlow()
    {
        await using var app = await TestApp.StartAsync();
        await app.Phone.Pick("Branch", "Valley");
        await app.Phone.Type("Customer Id", "SMI001");
        await app.Phone.Type("Password", "wrong");

        // Three failed taps with the same wrong password switch the page into the reset flow,
        // which lists the customer's e-mail addresses to pick from.
        for (var i = 0; i < 3; i++)
            await app.Phone.Tap("Sign In");

        await app.SeeAsync("Please select an email");
        Assert.Contains("john.smith@mail.example", app.Screen);
    }

    [Fact]
    public async Task EmployeeLogIn_OpensTheCustomerSearch()
    {
        await using var app = await TestApp.StartAsync();

        await app.SignInAsync("ADMIN", "Office2024!", employee: true);

        Assert.True(await app.Phone.WaitUntil(() => app.Location == "//search", TestApp.Wait), app.Screen);
        // App.Current is MAUI's static application, so IsEmployee here belongs to this test's
        // phone only because tests never run in parallel.
        Assert.True(App.Current.IsEmployee);
    }

    [Fact]
    public async Task ForgotPassword_SendsACodeThatSignsIn()
    {
        await using var app = await TestApp.StartAsync();
        await app.Phone.Tap("Forgot Password");
        await app.Phone.Tap("Submit");
        // Submitting without a branch raises a dialog that must be answered before the page can be
        // filled. An empty Crashes list shows that the empty submit threw nothing on the UI
        // thread.
        await app.AnswerAsync("Branch is required", "Done");
        Assert.Empty(app.Crashes);
        await app.Phone.Pick("Branch", "Valley");
        await app.Phone.Type("Customer Id", "SMI001");

        await app.Phone.Tap("Submit");
        await app.SeeAsync("Please select an email");
        await app.Phone.Tap("jane.smith@mail.example");
        // The confirmation shows the chosen address masked, while the e-mail in the outbox goes to
        // the full address.
        await app.SeeAsync("Check j********h@mail.example");
        Assert.Contains("jane.smith@mail.example", app.Api.Outbox.Last());

        await app.Phone.Type("Code", LastCode(app));
        await app.Phone.Tap("Done");
        Assert.True(await app.Phone.WaitUntil(() => app.Location == "//main/home", TestApp.Wait), app.Screen);
        // After a sign-in by code, the app's PasswordMeetsRequirements is expected to be false.
        Assert.False(App.Current.PasswordMeetsRequirements);
    }

    [Fact]
    public async Task ActivateAccount_SendsAVerificationCodeThatSignsIn()
    {
        await using var app = await TestApp.StartAsync();
        await app.Phone.Tap("Activate Account");
        await app.Phone.Tap("Submit");
        await app.SeeAsync("Branch is required");
        Assert.Contains("Customer ID is required", app.Screen);
        Assert.Contains("Account Number is required", app.Screen);
        Assert.Contains("Last Name is required", app.Screen);
        Assert.Empty(app.Crashes);

        await app.Phone.Pick("Branch", "Lakeside");
        await app.Phone.Type("Customer ID", "JON003");
        await app.Phone.Type("Account Number", "20003");
        await app.Phone.Type("Last Name", "Jones");

        await app.Phone.Tap("Submit");
        // The sent code is reported in a dialog, and only after it is answered does the code entry
        // appear.
        await app.AnswerAsync("A verification code has been sent to", "Done");
        await app.SeeAsync("Verification Code");

        await app.Phone.Type("Code", LastCode(app));
        await app.Phone.Tap("Done");
        Assert.True(await app.Phone.WaitUntil(() => app.Location == "//main/home", TestApp.Wait), app.Screen);
    }

    [Fact]
    public async Task ActivateAccount_OpenedBeforeLogIn_LeavesHomeItsCompanyData()
    {
        // The activation page is opened and left before sign-in. Home must still get its company
        // data afterwards, with no dialog left waiting.
        await using var app = await TestApp.StartAsync();
        await app.Phone.Tap("Activate Account");
        await app.SeeAsync("Account Number");
        await app.Phone.Back();

        await app.SignInAsync("SMI001", "Valley2024!");

        await app.SeeAsync("Request Service \\ Delivery");
        await app.SeeAsync("Main House");
        Assert.Empty(app.Phone.PendingDialogs);
    }

    /// <summary>
    /// There are two server answers. SMI001 has several e-mails on file, so the case ends at the
    /// pick message (email is null). ACM002 is commercial, so its name field is labelled Company
    /// Name and the app asks for an address, which the confirmation then shows masked as o******m.
    /// </summary>
    [Theory]
    [InlineData("SMI001", "10001", "Last Name", "Smith", "please select email below", null)]                  // several e-mails on file: pick one
    [InlineData("ACM002", "10002", "Company Name", "Acme Farms LLC", "does not have an email", "ops+farm@acme.farm")]    // commercial without e-mail: asked for one
    public async Task ActivateAccount_AsksForTheEmailTheServerCallsFor(string custId, string account, string nameField, string lastName, string expected, string email)
    {
        await using var app = await TestApp.StartAsync();
        await app.Phone.Tap("Activate Account");
        await app.Phone.Pick("Branch", "Valley");
        await app.Phone.Type("Customer ID", custId);
        await app.Phone.Type("Account Number", account);
        // The name field's label depends on the account, so the test waits for it before typing
        // into it.
        await app.SeeAsync(nameField);
        await app.Phone.Type(nameField, lastName);

        await app.Phone.Tap("Submit");

        await app.SeeAsync(expected);
        if (email == null) return;
        await app.Phone.Type("Email", email);
        await app.Phone.Tap("Done");
        await app.AnswerAsync("A verification code has been sent to o******m@acme.farm", "Done");
    }

    [Fact]
    public async Task ActivateAccount_WithDataThatDoNotMatch_IsRefused()
    {
        await using var app = await TestApp.StartAsync();
        await app.Phone.Tap("Activate Account");
        await app.Phone.Pick("Branch", "Valley");
        await app.Phone.Type("Customer ID", "SMI001");
        await app.Phone.Type("Account Number", "10001");
        await app.Phone.Type("Last Name", "Jones");

        await app.Phone.Tap("Submit");

        // Last name Jones does not match SMI001's account 10001, so the server refuses the
        // registration.
        await app.AnswerAsync("does not allow you to register", "Done");
    }

    [Fact]
    public async Task TenTapsOnTheVersion_ShowTheErrorLog()
    {
        await using var app = await TestApp.StartAsync();
        // Ui takes a function with a result, so the lambda that logs the error on the UI thread
        // returns 0.
        app.Phone.Ui(() => { ErrorLogger.LogError("something broke"); return 0; });

        // Ten taps on the version label open the log dialog holding the logged error. Its Clear
        // button then leads to a second, confirming dialog.
        for (var i = 0; i < 10; i++)
            await app.Phone.Tap("Version");

        await app.AnswerAsync("something broke", "Clear log file");
        await app.AnswerAsync("Successfully cleared the log file", "Done");
    }
}
