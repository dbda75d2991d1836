// Stand-in for the phone's platform, written for this project: the Essentials services (storage, device facts, and the
// apps the phone would hand over to, which print what they would do).
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices.Sensors;

namespace PhoneHost;

static class Essentials
{
    /// <summary>Puts the stand-ins behind the Essentials facades (their static Default/Current fields).</summary>
    public static void Install(string dataFolder, Assembly app, Looper looper, Action<string> print)
    {
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, [new Func<bool>(() => !looper.IsDispatchRequired), new Action<Action>(action => looper.Dispatch(action))]);
        var info = new AppInformation(app);
        var preferences = new KeyStore(Path.Combine(dataFolder, "preferences.json"));
        Use(typeof(Preferences), preferences);
        // Values go unencrypted into a second JSON file, whereas MAUI's SecureStorage encrypts
        // what it keeps.
        Use(typeof(SecureStorage), new SecureStore(new KeyStore(Path.Combine(dataFolder, "securestorage.json"))));
        Use(typeof(FileSystem), new Folders(dataFolder));
        Use(typeof(AppInfo), info);
        Use(typeof(DeviceInfo), new VirtualDevice());
        Use(typeof(DeviceDisplay), new Display());
        Use(typeof(Connectivity), new Network());
        var handOver = new HandOver(print);
        foreach (var facade in new[] { typeof(Share), typeof(Launcher), typeof(Email), typeof(PhoneDialer), typeof(Browser), typeof(Map), typeof(HapticFeedback) })
            Use(facade, handOver);
        var tracking = typeof(VersionTracking).Assembly.GetType("Microsoft.Maui.ApplicationModel.VersionTrackingImplementation");
        Use(typeof(VersionTracking), Activator.CreateInstance(tracking, preferences, info));
    }

    static void Use(Type facade, object implementation)
    {
        const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
        (facade.GetField("defaultImplementation", flags) ?? facade.GetField("currentImplementation", flags)).SetValue(null, implementation);
    }
}

/// <summary>Key/value pairs per shared name, kept in a JSON file so that they survive restarts.</summary>
sealed class KeyStore(string file) : IPreferences
{
    readonly Dictionary<string, Dictionary<string, string>> _data =
        File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file)) : new();

    Dictionary<string, string> Shared(string sharedName) =>
        _data.TryGetValue(sharedName ?? "", out var values) ? values : _data[sharedName ?? ""] = new();

    void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, JsonSerializer.Serialize(_data));
    }

    public bool ContainsKey(string key, string sharedName = null) { lock (_data) return Shared(sharedName).ContainsKey(key); }
    public void Remove(string key, string sharedName = null) { lock (_data) { Shared(sharedName).Remove(key); Save(); } }
    public void Clear(string sharedName = null) { lock (_data) { Shared(sharedName).Clear(); Save(); } }

    public void Set<T>(string key, T value, string sharedName = null)
    {
        lock (_data)
        {
            if (value == null) Shared(sharedName).Remove(key);
            else Shared(sharedName)[key] = value is IFormattable f ? f.ToString(value is DateTime or DateTimeOffset ? "O" : null, CultureInfo.InvariantCulture) : value.ToString();
            Save();
        }
    }

    public T Get<T>(string key, T defaultValue, string sharedName = null)
    {
        string text;
        lock (_data) if (!Shared(sharedName).TryGetValue(key, out text)) return defaultValue;
        var invariant = CultureInfo.InvariantCulture;
        // This accepts any type that Convert.ChangeType can produce from the stored text, while
        // MAUI's Preferences throws NotSupportedException for types outside its fixed set.
        return typeof(T) == typeof(DateTime) ? (T)(object)DateTime.Parse(text, invariant, DateTimeStyles.RoundtripKind)
            : typeof(T) == typeof(DateTimeOffset) ? (T)(object)DateTimeOffset.Parse(text, invariant, DateTimeStyles.RoundtripKind)
            : (T)Convert.ChangeType(text, typeof(T), invariant);
    }
}

sealed class SecureStore(KeyStore store) : ISecureStorage
{
    public Task<string> GetAsync(string key) => Task.FromResult(store.Get<string>(key, null));
    public Task SetAsync(string key, string value) { store.Set(key, value); return Task.CompletedTask; }
    public bool Remove(string key) { var had = store.ContainsKey(key); store.Remove(key); return had; }
    public void RemoveAll() => store.Clear();
}

/// <summary>The app's folders under the data folder; its package files are those beside the program.</summary>
sealed class Folders(string dataFolder) : IFileSystem
{
    public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(dataFolder, "AppData")).FullName;
    public string CacheDirectory => Directory.CreateDirectory(Path.Combine(dataFolder, "Cache")).FullName;
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}

/// <summary>The app's name and version, read from its assembly.</summary>
sealed class AppInformation(Assembly app) : IAppInfo
{
    readonly Version _version = app.GetName().Version ?? new Version(1, 0);
    public string PackageName => app.GetName().Name;
    public string Name => app.GetName().Name;
    public string VersionString => _version.ToString(3);
    public Version Version => _version;
    public string BuildString => _version.Revision.ToString(CultureInfo.InvariantCulture);
    /// <summary>
    /// Does nothing, where MAUI's AppInfo opens the system's settings page for the app.
    /// </summary>
    public void ShowSettingsUI() { }
    /// <summary>
    /// Always Light, where MAUI reports the theme the system is set to.
    /// </summary>
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
}

/// <summary>A virtual Android phone (the app's phone head is the Android one).</summary>
sealed class VirtualDevice : IDeviceInfo
{
    public string Model => "PhoneHost";
    public string Manufacturer => "PhoneHost";
    public string Name => Environment.MachineName;
    public string VersionString => Environment.OSVersion.Version.ToString();
    public Version Version => Environment.OSVersion.Version;
    public DevicePlatform Platform => DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;
}

sealed class Display : IDeviceDisplay
{
    /// <summary>
    /// KeepScreenOn is only stored, and the display's size, density and orientation are fixed, with
    /// MainDisplayInfoChanged never raised; MAUI reads and reports the real screen.
    /// </summary>
    public bool KeepScreenOn { get; set; }
    public DisplayInfo MainDisplayInfo => new(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
    public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
}

sealed class Network : IConnectivity
{
    /// <summary>
    /// Always Internet over Wi-Fi, and ConnectivityChanged is never raised, while MAUI reports the
    /// network's current state and its changes.
    /// </summary>
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    public NetworkAccess NetworkAccess => NetworkAccess.Internet;
    public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
}

/// <summary>Sharing, links, e-mail, calls, maps and haptics: the phone hands them to other apps; here they are printed.</summary>
sealed class HandOver(Action<string> print) : IShare, ILauncher, IEmail, IPhoneDialer, IBrowser, IMap, IHapticFeedback
{
    Task<bool> Print(string line) { print(line); return Task.FromResult(true); }

    public Task RequestAsync(ShareTextRequest request) => Print($"[share] text: {request.Title} {request.Text} {request.Uri}".TrimEnd());
    public Task RequestAsync(ShareFileRequest request) => Print($"[share] file: {request.File.FullPath} ({request.Title})");
    public Task RequestAsync(ShareMultipleFilesRequest request) => Print($"[share] files: {string.Join(", ", request.Files.Select(f => f.FullPath))} ({request.Title})");

    /// <summary>
    /// Every URI counts as openable, whereas MAUI's Launcher asks the platform whether an app
    /// handles it.
    /// </summary>
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) => Print($"[launcher] {uri}");
    public Task<bool> OpenAsync(OpenFileRequest request) => Print($"[launcher] file: {request.File.FullPath}");
    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);

    public bool IsComposeSupported => true;
    public Task ComposeAsync(EmailMessage message) =>
        Print($"[email] to: {string.Join(", ", message.To ?? [])} subject: {message.Subject} body: {message.Body}" +
              string.Concat((message.Attachments ?? []).Select(a => " attachment: " + a.FullPath)));

    public bool IsSupported => true;
    public void Open(string number) => print($"[dialer] {number}");

    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Print($"[browser] {uri}");

    public Task OpenAsync(double latitude, double longitude, MapLaunchOptions options) => TryOpenAsync(latitude, longitude, options);
    public Task OpenAsync(Placemark placemark, MapLaunchOptions options) => TryOpenAsync(placemark, options);
    public Task<bool> TryOpenAsync(double latitude, double longitude, MapLaunchOptions options) =>
        Print(string.Create(CultureInfo.InvariantCulture, $"[map] {options?.Name} at {latitude}, {longitude}"));
    public Task<bool> TryOpenAsync(Placemark placemark, MapLaunchOptions options) =>
        Print($"[map] {options?.Name} at {placemark.Thoroughfare}, {placemark.Locality}, {placemark.AdminArea} {placemark.PostalCode}");

    public void Perform(HapticFeedbackType type) => print($"[haptic] {type}");
}
