// Stand-in for CommunityToolkit.Maui's TouchBehavior and EventToCommandBehavior, written for this project.
using System.Reflection;
using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>A behavior whose BindingContext follows the view it is attached to.</summary>
public abstract class BaseBehavior<TView> : Behavior<TView> where TView : VisualElement
{
    protected TView View { get; private set; }

    protected override void OnAttachedTo(TView bindable)
    {
        base.OnAttachedTo(bindable);
        View = bindable;
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnViewBindingContextChanged;
    }

    protected override void OnDetachingFrom(TView bindable)
    {
        bindable.BindingContextChanged -= OnViewBindingContextChanged;
        BindingContext = null;
        View = null;
        base.OnDetachingFrom(bindable);
    }

    void OnViewBindingContextChanged(object sender, EventArgs e) => BindingContext = View?.BindingContext;
}

/// <summary>Runs Command when the view is tapped, showing the pressed look meanwhile.</summary>
public class TouchBehavior : BaseBehavior<VisualElement>
{
    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TouchBehavior));
    public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TouchBehavior));
    public static readonly BindableProperty PressedOpacityProperty = BindableProperty.Create(nameof(PressedOpacity), typeof(double), typeof(TouchBehavior), 1.0);
    public static readonly BindableProperty PressedBackgroundColorProperty = BindableProperty.Create(nameof(PressedBackgroundColor), typeof(Color), typeof(TouchBehavior));
    /// <summary>
    /// This easing is registered but never read, since no animation runs here; the toolkit's
    /// TouchBehavior uses it to ease into and out of the pressed state.
    /// </summary>
    public static readonly BindableProperty PressedAnimationEasingProperty = BindableProperty.Create("PressedAnimationEasing", typeof(Easing), typeof(TouchBehavior));

    readonly TapGestureRecognizer _tap = new();

    public TouchBehavior() => _tap.Command = new Command(Tap);

    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
    public double PressedOpacity { get => (double)GetValue(PressedOpacityProperty); set => SetValue(PressedOpacityProperty, value); }
    public Color PressedBackgroundColor { get => (Color)GetValue(PressedBackgroundColorProperty); set => SetValue(PressedBackgroundColorProperty, value); }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);
        (bindable as View)?.GestureRecognizers.Add(_tap);
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        (bindable as View)?.GestureRecognizers.Remove(_tap);
        base.OnDetachingFrom(bindable);
    }

    void Tap()
    {
        var view = View;
        if (view == null) return;
        (double opacity, Color background) = (view.Opacity, view.BackgroundColor);
        // The pressed look is set and undone within this one call, around a synchronous Execute,
        // so it gets no time on screen, unlike the toolkit's animated pressed state.
        view.Opacity = PressedOpacity;
        if (PressedBackgroundColor != null) view.BackgroundColor = PressedBackgroundColor;
        if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
        view.Opacity = opacity;
        if (PressedBackgroundColor != null) view.BackgroundColor = background;
    }
}

/// <summary>Runs Command when the attached view raises the event named by EventName.</summary>
public class EventToCommandBehavior : BaseBehavior<VisualElement>
{
    public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));
    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));
    public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

    EventInfo _event;
    Delegate _handler;

    public string EventName { get => (string)GetValue(EventNameProperty); set => SetValue(EventNameProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);
        _event = bindable.GetType().GetRuntimeEvent(EventName)
            ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event '{EventName}' on {bindable.GetType().Name}");
        _handler = typeof(EventToCommandBehavior).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance).CreateDelegate(_event.EventHandlerType, this);
        _event.AddEventHandler(bindable, _handler);
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        _event?.RemoveEventHandler(bindable, _handler);
        base.OnDetachingFrom(bindable);
    }

    void OnEvent(object sender, EventArgs e)
    {
        // The event's arguments never reach the command. The toolkit's behavior can turn them into
        // the parameter through its EventArgsConverter, which this stub lacks.
        if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
    }
}
