// Stand-in for the phone's platform, written for this project: the UI thread, handlers and services a MAUI platform supplies.
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace PhoneHost;

/// <summary>The UI thread: one thread running queued work; awaits started on it come back to it.</summary>
sealed class Looper : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> _queue = new();
    readonly Thread _thread;
    readonly Action<string> _log;
    volatile bool _running;

    public Looper(Action<string> log)
    {
        _log = log;
        _thread = new Thread(Run) { IsBackground = true, Name = "ui" };
        _thread.Start();
    }

    /// <summary>When the last piece of work ended (Environment.TickCount64).</summary>
    public long LastBusy { get; private set; } = Environment.TickCount64;
    public bool Idle => _queue.Count == 0 && !_running;

    void Run()
    {
        SetSynchronizationContext(this);
        foreach (var work in _queue.GetConsumingEnumerable())
        {
            _running = true;
            try { work(); }
            catch (Exception e) { _log("[crash] " + e); }
            _running = false;
            LastBusy = Environment.TickCount64;
        }
    }

    public void Stop() => _queue.CompleteAdding();

    /// <summary>Runs <paramref name="func"/> on the UI thread, waits for it and returns its result.</summary>
    public T Invoke<T>(Func<T> func)
    {
        if (!IsDispatchRequired) return func();
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!Dispatch(() => { try { done.SetResult(func()); } catch (Exception e) { done.SetException(e); } }))
            throw new ObjectDisposedException("the phone is off");
        return done.Task.GetAwaiter().GetResult();
    }

    public override void Post(SendOrPostCallback d, object state) => Dispatch(() => d(state));
    public override void Send(SendOrPostCallback d, object state) => Invoke(() => { d(state); return 0; });
    public override SynchronizationContext CreateCopy() => this;

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;
    public bool Dispatch(Action action)
    {
        try { _queue.Add(action); return true; }
        catch (InvalidOperationException) { return false; }  // the phone is off: work for it is dropped
    }
    /// <summary>
    /// Reports true at once: the action is queued only after the delay, and if the phone is off by
    /// then it is dropped.
    /// </summary>
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => Dispatch(action)); return true; }
    public IDispatcherTimer CreateTimer() => new Timer(this);
    public IDispatcher GetForCurrentThread() => this;

    sealed class Timer(Looper looper) : IDispatcherTimer
    {
        System.Threading.Timer _timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler Tick;
        public void Stop() { _timer?.Dispose(); _timer = null; }

        public void Start()
        {
            Stop();
            _timer = new System.Threading.Timer(_ => looper.Dispatch(() =>
            {
                // A tick already queued on the UI thread when Stop ran still arrives, and this
                // check drops it.
                if (!IsRunning) return;
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }
    }
}

/// <summary>What stands for a native view: it gives an element a MauiContext and finishes stack navigations at once.</summary>
sealed class StandInHandler(IMauiContext context) : IViewHandler, IWindowHandler
{
    public IElement VirtualView { get; private set; }
    public IMauiContext MauiContext { get; private set; } = context;
    public object PlatformView => VirtualView;
    public bool HasContainer { get; set; }
    public object ContainerView => null;
    IView IViewHandler.VirtualView => VirtualView as IView;
    IWindow IWindowHandler.VirtualView => VirtualView as IWindow;
    object IWindowHandler.PlatformView => VirtualView;

    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(IElement view) => VirtualView = view;
    /// <summary>
    /// Empty: there is no native view, so property changes are carried nowhere, unlike a platform
    /// handler.
    /// </summary>
    public void UpdateValue(string property) { }
    public void DisconnectHandler() => VirtualView = null;
    /// <summary>
    /// Every view measures as zero size here, where a platform handler measures its native view.
    /// </summary>
    public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;
    public void PlatformArrange(Rect frame) { }

    public void Invoke(string command, object args = null)
    {
        // A stack navigation is finished within the same call, without any transition.
        if (command == nameof(IStackNavigation.RequestNavigation) && VirtualView is IStackNavigation stack && args is NavigationRequest request)
            stack.NavigationFinished(request.NavigationStack);
    }
}

/// <summary>The app's services plus what the platform adds: the dispatcher, the animation switch and the dialogs.</summary>
sealed class PlatformServices(IServiceProvider inner, Looper looper, Phone phone) : IServiceProvider, IKeyedServiceProvider
{
    readonly IAnimationManager _animations = new AnimationManager(new NoAnimationsTicker());

    public object GetService(Type serviceType) =>
        serviceType == typeof(IDispatcher) ? looper
        : serviceType == typeof(IAnimationManager) ? _animations
        : inner.GetService(serviceType);

    /// <summary>
    /// MAUI's alert, action sheet and prompt requests go to the phone's text dialogs instead of
    /// native ones.
    /// </summary>
    public object GetKeyedService(Type serviceType, object serviceKey) => serviceKey switch
    {
        "Microsoft.Maui.Controls.DisplayAlert" => new Func<Page, AlertArguments, Task<bool>>(phone.ShowAlert),
        "Microsoft.Maui.Controls.DisplayActionSheet" => new Func<Page, ActionSheetArguments, Task<string>>(phone.ShowActionSheet),
        "Microsoft.Maui.Controls.DisplayPrompt" => new Func<Page, PromptArguments, Task<string>>(phone.ShowPrompt),
        _ => (inner as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey),
    };

    public object GetRequiredKeyedService(Type serviceType, object serviceKey) =>
        GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} for key {serviceKey}");
}

/// <summary>The phone's "remove animations" setting: every animation ends at once.</summary>
sealed class NoAnimationsTicker : ITicker
{
    public bool IsRunning => false;
    public bool SystemEnabled => false;
    public int MaxFps { get; set; } = 60;
    public Action Fire { get; set; }
    public void Start() { }
    public void Stop() { }
}

sealed class PlatformApplication(IServiceProvider services) : IPlatformApplication
{
    public IServiceProvider Services { get; } = services;
    public IApplication Application { get; set; }
}

/// <summary>The named font sizes of an Android phone (FontSize="Medium" and the like).</summary>
sealed class FontSizes : IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10, NamedSize.Medium => 17, NamedSize.Large => 22, NamedSize.Body or NamedSize.Subtitle => 16,
        NamedSize.Caption => 12, NamedSize.Header => 96, NamedSize.Title => 24, _ => 14,
    };
}
