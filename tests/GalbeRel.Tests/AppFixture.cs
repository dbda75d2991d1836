using AppWebApi;
using GalbeRel.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PhoneHost;
using Xunit;

// One phone at a time: MAUI keeps the app in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalbeRel.Tests;

/// <summary>
/// The stand-in server on a free loopback port and the app on a PhoneHost phone, started as a person starts them.
/// </summary>
public sealed class TestApp : IAsyncDisposable
{
    public static readonly TimeSpan Wait = TimeSpan.FromSeconds(15);

    public WebApplication Server { get; private init; }
    public ApiStore Api => Server.Services.GetRequiredService<ApiStore>();
    public Phone Phone { get; private init; }

    /// <summary>What the app threw on its UI thread ("[crash]" lines).</summary>
    public List<string> Crashes { get; private init; }

    /// <summary>Starts a server with a fresh seed and the app on a phone whose data live in <paramref name="dataFolder"/> (default: a new one).</summary>
    public static async Task<TestApp> StartAsync(string dataFolder = null, WebApplication server = null)
    {
        if (server == null)
        {
            server = AppWebApiServer.Create(new[] { "--urls", "http://127.0.0.1:0" });
            await server.StartAsync();
        }
        Environment.SetEnvironmentVariable("GALBEREL_ApiUrl", server.Urls.First());
        var crashes = new List<string>();
        Phone.Output = line => { if (line.StartsWith("[crash]")) lock (crashes) crashes.Add(line); };
        var phone = Phone.Start(MauiProgram.CreateMauiApp, dataFolder ?? NewDataFolder());
        var app = new TestApp { Server = server, Phone = phone, Crashes = crashes };
        Assert.True(await phone.WaitUntil(() => app.Screen.Contains("Ridgeway Fuel - Valley Branch"), Wait), app.Screen);
        return app;
    }

    public static string NewDataFolder() => Path.Combine(Path.GetTempPath(), "galberel-tests", Guid.NewGuid().ToString("N"));

    public string Screen => Phone.Render();

    /// <summary>The Shell location, e.g. //main/home.</summary>
    public string Location => Phone.Ui(() => Shell.Current?.CurrentState?.Location?.OriginalString);

    public T Resolve<T>() where T : class => Phone.Ui(() => ViewModelLocator.Resolve<T>());

    /// <summary>Signs in on the login page; waits until the app leaves it, or fails with what the screen shows.</summary>
    public async Task SignInAsync(string user, string password, string branch = "Valley", bool employee = false)
    {
        if (employee)
            await Phone.Tap("Employee Login");
        await Phone.Pick("Branch", branch);
        await Phone.Type(employee ? "Employee Id" : "Customer Id", user);
        await Phone.Type("Password", password);
        await Phone.Tap("Sign In");
        Assert.True(await Phone.WaitUntil(() => Location != "//login", Wait), Screen);
    }

    /// <summary>Waits for text on the screen.</summary>
    public async Task SeeAsync(string text) =>
        Assert.True(await Phone.WaitUntil(() => Screen.Contains(text), Wait), $"\"{text}\" not on screen:\n{Screen}");

    /// <summary>Waits for a dialog whose title or message holds the text, and answers it.</summary>
    public async Task AnswerAsync(string text, string answer)
    {
        Assert.True(await Phone.WaitUntil(() => Phone.PendingDialogs.Any(d => d.Contains(text)), Wait), string.Join("\n", Phone.PendingDialogs) + "\n" + Screen);
        Phone.Answer(answer);
    }

    public async ValueTask DisposeAsync()
    {
        Phone.Dispose();
        await Server.StopAsync();
        await Server.DisposeAsync();
    }
}
