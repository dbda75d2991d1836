namespace GalbeRel.Controls;

public partial class GenericPrompt : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(GenericPrompt), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(GenericPrompt), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(GenericPrompt), string.Empty, BindingMode.TwoWay);
    public static readonly BindableProperty PlaceHolderProperty = BindableProperty.Create(nameof(PlaceHolder), typeof(string), typeof(GenericPrompt), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(GenericPrompt), int.MaxValue, BindingMode.TwoWay);
    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(GenericPrompt), null, BindingMode.TwoWay);
    public static readonly BindableProperty DoneButtonTextProperty = BindableProperty.Create(nameof(DoneButtonText), typeof(string), typeof(GenericPrompt), "Done", BindingMode.OneWay);
    public static readonly BindableProperty CancelButtonTextProperty = BindableProperty.Create(nameof(CancelButtonText), typeof(string), typeof(GenericPrompt), "Cancel", BindingMode.OneWay);

    private CancellationTokenSource _source = new();
    private Entry? _entry;
    private bool _cancelClicked;

    public GenericPrompt()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Hooks up the buttons and the entry of the template
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        if (GetTemplateChild("PART_Cancel") is Button cancelElement)
        {
            cancelElement.Clicked += (object? s, EventArgs e) => { handleClose(cancelClicked:true); return; };
        }
        if (GetTemplateChild("PART_done") is Button doneElement)
        {
            doneElement.Clicked += (object? s, EventArgs e) => { handleClose(); return;  };
        }
        if (GetTemplateChild("PART_entry") is Entry element)
        {
            _entry = element;
        }
    }

    private void handleClose(bool cancelClicked = false)
    {
        if (_source.IsCancellationRequested)
        {
            return;
        }
        _cancelClicked = cancelClicked;
        _source.Cancel();
        _source.Dispose();
    }

    /// <summary>
    /// Wait for a response from prompt
    /// </summary>
    /// <returns>the string written in prompt or null if prompt was cancelled</returns>
    public async Task<string?> responseAsync()
    {
        try
        {
            _entry!.Focus();
            await Task.Delay(Timeout.Infinite, _source.Token);
        }
        catch (TaskCanceledException) { }
        return _cancelClicked ? null : Text;
    }


    /// <summary>
    /// Title of the prompt
    /// </summary>
    public string Title
    {
        get { return (string)GetValue(TitleProperty); }
        set { SetValue(TitleProperty, value); }
    }
    /// <summary>
    /// Message signifying what the prompt is for
    /// </summary>
    public string Message
    {
        get { return (string)GetValue(MessageProperty); }
        set { SetValue(MessageProperty, value); }
    }
    /// <summary>
    /// The actual text option
    /// </summary>
    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }
    /// <summary>
    /// The placeholder label
    /// </summary>
    public string PlaceHolder
    {
        get { return (string)GetValue(PlaceHolderProperty); }
        set { SetValue(PlaceHolderProperty, value); }
    }
    /// <summary>
    /// The maximum length permitted for the prompt entry, in terms of characters
    /// (The default value is 2,147,483,647, which can be returned by the MaxValue property.)
    /// </summary>
    public int MaxLength
    {
        get { return (int)GetValue(MaxLengthProperty); }
        set { SetValue(MaxLengthProperty, value); }
    }
    /// <summary>
    /// The keyboard that will appear on tapping the prompt entry
    /// </summary>
    public Keyboard Keyboard
    {
        get { return (Keyboard)GetValue(KeyboardProperty); }
        set { SetValue(KeyboardProperty, value); }
    }
    /// <summary>
    /// The text written on the button to accept the prompt
    /// (The default value is "Done".)
    /// </summary>
    public string DoneButtonText
    {
        get { return (string)GetValue(DoneButtonTextProperty); }
        set { SetValue(DoneButtonTextProperty, value); }
    }
    /// <summary>
    /// The text written on the button to cancel the prompt
    /// (The default value is "Cancel".)
    /// </summary>
    public string CancelButtonText
    {
        get { return (string)GetValue(CancelButtonTextProperty); }
        set { SetValue(CancelButtonTextProperty, value); }
    }
}
