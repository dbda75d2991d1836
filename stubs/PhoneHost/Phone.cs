// Stand-in for the phone's platform, written for this project: opens the app's window headless and lets a person or a test
// look at the screen and use it (tap, type, pick, toggle, back, answer dialogs).
using System.Globalization;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;

namespace PhoneHost;

/// <summary>An alert, action sheet or prompt waiting for its answer.</summary>
public sealed class Dialog
{
    internal Func<string, bool> Resolve;

    /// <summary>"alert", "sheet" or "prompt".</summary>
    public string Kind { get; init; }
    public string Title { get; init; }
    public string Message { get; init; }
    public string[] Buttons { get; init; }

    public override string ToString() => $"{Kind}: {Title}{(string.IsNullOrEmpty(Message) ? "" : " | " + Message)} [{string.Join("] [", Buttons)}]";
}

/// <summary>The phone: runs a MAUI app on its own UI thread with the platform's part stood in.</summary>
public sealed class Phone : IDisposable
{
    readonly Looper _looper;
    readonly List<Dialog> _dialogs = new();

    /// <summary>Where the phone writes what it does outside the screen (toasts, shares, e-mails, crashes).</summary>
    public static Action<string> Output { get; set; } = Console.WriteLine;

    /// <summary>Answers dialogs as they open: return the answer (button text, choice or prompt text), or null to leave it pending.</summary>
    public Func<Dialog, string> AutoAnswer { get; set; }

    public string DataFolder { get; }
    public MauiApp MauiApp { get; private set; }
    public Window Window { get; private set; }

    Phone(string dataFolder)
    {
        DataFolder = Directory.CreateDirectory(dataFolder).FullName;
        if (CultureInfo.CurrentCulture.Name == "")  // a phone always has a locale; a machine without one gets the dealer's
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");
        _looper = new Looper(line => Output(line));
    }

    /// <summary>Builds the app with <paramref name="createApp"/> and opens its window. Preferences and files live in
    /// <paramref name="dataFolder"/> (default ~/.galberel-phone).</summary>
    public static Phone Start(Func<MauiApp> createApp, string dataFolder = null)
    {
        var phone = new Phone(dataFolder ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".galberel-phone"));
        phone.Ui(() => phone.Open(createApp));
        return phone;
    }

    bool Open(Func<MauiApp> createApp)
    {
        Essentials.Install(DataFolder, createApp.Method.DeclaringType.Assembly, _looper, line => Output(line));
        DispatcherProvider.SetCurrent(_looper);
        DependencyService.RegisterSingleton<IFontNamedSizeService>(new FontSizes());
        CommunityToolkit.Maui.Alerts.Toast.Shown += OnToast;
        MauiApp = createApp();
        var services = new PlatformServices(MauiApp.Services, _looper, this);
        var context = new MauiContext(services);
        var platform = new PlatformApplication(services);
        IPlatformApplication.Current = platform;
        var app = (Application)MauiApp.Services.GetRequiredService<IApplication>();
        platform.Application = app;
        app.Handler = new StandInHandler(context);
        Window = (Window)((IApplication)app).CreateWindow(new ActivationState(context));
        Window.DescendantAdded += (_, e) => Attach(e.Element, context);
        Window.Handler = new StandInHandler(context);
        Attach(Window.Page, context);
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
        ((IWindow)Window).Resumed();
        return true;
    }

    void OnToast(string text) => Output("[toast] " + text);

    /// <summary>Gives each page of the window a stand-in handler (as the platform gives it a native view), and makes the
    /// page of the shell's current content, as the platform does when it shows it.</summary>
    void Attach(Element element, IMauiContext context)
    {
        if (element is Page { Handler: null } page) page.Handler = new StandInHandler(context);
        if (element is Shell shell)
        {
            shell.PropertyChanged += (_, e) => { if (e.PropertyName is nameof(Shell.CurrentItem) or nameof(Shell.CurrentState)) ShowShellContent(shell); };
            ShowShellContent(shell);
        }
        if (element is IVisualTreeElement tree)
            foreach (var child in tree.GetVisualChildren().OfType<Element>()) Attach(child, context);
    }

    static void ShowShellContent(Shell shell)
    {
        if (shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content) content.GetOrCreateContent();
    }

    /// <summary>Runs <paramref name="func"/> on the UI thread and returns its result (a Task it returns runs on there).</summary>
    public T Ui<T>(Func<T> func) => _looper.Invoke(func);

    /// <summary>The page on top: the last modal page (or its navigation page's current page), else the shell's current page.</summary>
    public Page CurrentPage => Ui(() =>
    {
        var page = Window.Navigation.ModalStack.LastOrDefault() ?? Window.Page;
        while (true)
        {
            if (page is Shell shell && shell.CurrentPage != null) page = shell.CurrentPage;
            else if (page is NavigationPage nav && nav.CurrentPage != null) page = nav.CurrentPage;
            else return page;
        }
    });

    Screen Look()
    {
        var modal = Window.Navigation.ModalStack.LastOrDefault();
        return new Screen(modal ?? Window.Page, modal != null);
    }

    /// <summary>The screen as text: the page on top, then the dialogs waiting for an answer.</summary>
    public string Render() => Ui(() => Look() + string.Concat(PendingDialogs.Select(d => "!! " + d + Environment.NewLine)));

    /// <summary>Taps the first shown button, label, span, toolbar item, tab or list item whose text is (or contains) <paramref name="text"/>.</summary>
    public Task Tap(string text) => Act(screen => screen.Find(text, l => l.Tap != null, l => [l.Text.Trim('(', ')', '[', ']', '<', '>')]).Tap);

    /// <summary>Types into the entry whose placeholder, row or label before it is (or contains) <paramref name="field"/>.</summary>
    public Task Type(string field, string text) => Act(screen =>
    {
        var input = (InputView)Control<InputView>(screen, field);
        return () =>
        {
            ((IView)input).IsFocused = true;
            input.Text = text.Length > input.MaxLength ? text[..input.MaxLength] : text;
            ((IView)input).IsFocused = false;
        };
    });

    /// <summary>Presses the keyboard's return key in a field: an entry completes, a search bar searches.</summary>
    public Task Enter(string field) => Act(screen =>
    {
        var input = Control<InputView>(screen, field);
        return () =>
        {
            if (input is SearchBar bar) ((ISearchBar)bar).SearchButtonPressed();
            else if (input is Entry entry) ((IEntry)entry).Completed();
        };
    });

    /// <summary>Picks <paramref name="item"/> in the picker whose title, row or label before it is (or contains) <paramref name="picker"/>.</summary>
    public Task Pick(string picker, string item) => Act(screen =>
    {
        var control = (Picker)Control<Picker>(screen, picker);
        var index = control.Items.IndexOf(control.Items.FirstOrDefault(i => string.Equals(i, item, StringComparison.OrdinalIgnoreCase))
            ?? control.Items.FirstOrDefault(i => i.Contains(item, StringComparison.OrdinalIgnoreCase)));
        if (index < 0) throw new InvalidOperationException($"\"{item}\" is not in {string.Join(", ", control.Items)}.");
        return () => control.SelectedIndex = index;
    });

    /// <summary>Flips the switch or check box whose row or label before it is (or contains) <paramref name="name"/>.</summary>
    public Task Toggle(string name) => Act(screen => Control<View>(screen, name, c => c is Switch or CheckBox) switch
    {
        Switch toggle => () => toggle.IsToggled = !toggle.IsToggled,
        var box => () => ((CheckBox)box).IsChecked = !((CheckBox)box).IsChecked,
    });

    static Element Control<T>(Screen screen, string name, Func<Element, bool> fits = null) =>
        screen.Find(name, l => l.Control is T && (fits == null || fits(l.Control)), l => [l.Name, screen.Row(l), l.Label]).Control;

    /// <summary>The back button: the page or shell may handle it; else the top popup or modal page closes.</summary>
    public Task Back() => Act(_ => () =>
    {
        // A popup answers the back button itself, else Mopups takes it off its stack.
        if (Mopups.Services.MopupService.Instance.PopupStack.LastOrDefault() is { } popup)
        {
            if (!popup.SendBackButtonPressed()) Mopups.Services.MopupService.Instance.RemovePageAsync(popup);
            return;
        }
        if (((IWindow)Window).BackButtonClicked()) return;
        var modal = Window.Navigation.ModalStack.LastOrDefault();
        if (modal != null) Window.Navigation.PopModalAsync();
        else Output("[back] the app goes to the background");
    });

    /// <summary>Finds what to touch on the screen (an InvalidOperationException when nothing fits), touches it, and waits
    /// a moment. What the app throws while handling the touch is printed as a crash, as the UI thread does.</summary>
    Task Act(Func<Screen, Action> find)
    {
        try
        {
            Ui(() =>
            {
                var touch = find(Look());
                try { touch(); }
                catch (Exception e) { Output("[crash] " + (e is TargetInvocationException { InnerException: { } inner } ? inner : e)); }
                return true;
            });
        }
        catch (Exception e) { return Task.FromException(e); }
        return Settle(TimeSpan.FromMilliseconds(100));
    }

    /// <summary>Dialogs waiting for an answer, oldest first.</summary>
    public string[] PendingDialogs { get { lock (_dialogs) return _dialogs.Select(d => d.ToString()).ToArray(); } }

    /// <summary>Answers the oldest dialog: a button's text (alert, action sheet) or the text typed (prompt; its cancel button's text cancels).</summary>
    public void Answer(string answer)
    {
        lock (_dialogs)
        {
            var dialog = _dialogs.FirstOrDefault() ?? throw new InvalidOperationException("No dialog is open.");
            if (!dialog.Resolve(answer)) throw new InvalidOperationException($"\"{answer}\" is not an answer to {dialog}.");
            _dialogs.RemoveAt(0);
        }
    }

    static bool Same(string a, string b) => a != null && string.Equals(a.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

    internal Task<bool> ShowAlert(Page page, AlertArguments a) => Show("alert", a.Title, a.Message, [a.Accept, a.Cancel], b => b == a.Accept);
    internal Task<string> ShowActionSheet(Page page, ActionSheetArguments a) => Show("sheet", a.Title, null, [a.Destruction, .. a.Buttons ?? [], a.Cancel], b => b);
    internal Task<string> ShowPrompt(Page page, PromptArguments a) => Show("prompt", a.Title, a.Message, [a.Accept, a.Cancel], t => Same(a.Cancel, t) ? null : t, typed: true);

    /// <summary>Opens a dialog; an answer is one of its buttons, or for a prompt the text typed.</summary>
    Task<T> Show<T>(string kind, string title, string message, string[] buttons, Func<string, T> result, bool typed = false)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        buttons = buttons.Where(b => b != null).ToArray();
        var dialog = new Dialog
        {
            Kind = kind, Title = title, Message = message, Buttons = buttons,
            Resolve = answer => (typed ? answer : buttons.FirstOrDefault(b => Same(b, answer))) is { } chosen && done.TrySetResult(result(chosen)),
        };
        Output("[dialog] " + dialog);
        if (AutoAnswer?.Invoke(dialog) is not { } auto || !dialog.Resolve(auto))
            lock (_dialogs) _dialogs.Add(dialog);
        return done.Task;
    }

    /// <summary>Checks <paramref name="condition"/> on the UI thread until it holds (true) or <paramref name="timeout"/> passes (false).</summary>
    public async Task<bool> WaitUntil(Func<bool> condition, TimeSpan timeout)
    {
        var end = DateTime.UtcNow + timeout;
        while (!Ui(condition))
        {
            if (DateTime.UtcNow > end) return false;
            await Task.Delay(25);
        }
        return true;
    }

    /// <summary>Waits until the UI thread has had nothing to do for <paramref name="quiet"/>, or a dialog waits, at most <paramref name="timeout"/> (10 s).</summary>
    public async Task Settle(TimeSpan quiet, TimeSpan? timeout = null)
    {
        var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(10));
        while (DateTime.UtcNow < end && PendingDialogs.Length == 0 && !(_looper.Idle && Environment.TickCount64 - _looper.LastBusy >= quiet.TotalMilliseconds))
            await Task.Delay(25);
    }

    public void Dispose()
    {
        CommunityToolkit.Maui.Alerts.Toast.Shown -= OnToast;
        _looper.Stop();
    }
}
