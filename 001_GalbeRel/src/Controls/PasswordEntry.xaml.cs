/*
 * Wraps a password field declared in XAML in a ContentView. It exposes bindable properties for the
 * text, placeholder, placeholder color, return key and return command, plus a ShowPassword flag.
 * OnApplyTemplate looks up an Image part of the control template and attaches a tap recognizer
 * that flips ShowPassword. OnFieldTextChanged re-raises a text change of the field as this
 * control's TextChanged event, carrying only the new text.
 */
using System.Windows.Input;
using ReturnType = Microsoft.Maui.ReturnType;

namespace GalbeRel.Controls;

public partial class PasswordEntry : ContentView
{
    /// <summary>
    /// All six properties default to TwoWay binding, so values changed inside the control also
    /// update the bound source.
    /// </summary>
    public static readonly BindableProperty ShowPasswordProperty = BindableProperty.Create("ShowPassword", typeof(bool), typeof(PasswordEntry), default(bool), BindingMode.TwoWay);
    public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(PasswordEntry), string.Empty, BindingMode.TwoWay);
    public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string), typeof(PasswordEntry), string.Empty, BindingMode.TwoWay);
    public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create("PlaceholderColor", typeof(Color), typeof(PasswordEntry), default(Color), BindingMode.TwoWay);
    public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create("ReturnType", typeof(ReturnType), typeof(PasswordEntry), ReturnType.Default, BindingMode.TwoWay);
    public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create("ReturnCommand", typeof(ICommand), typeof(PasswordEntry), null, BindingMode.TwoWay);

    public bool ShowPassword
    {
        get { return (bool)GetValue(ShowPasswordProperty); }
        set { SetValue(ShowPasswordProperty, value); }
    }
    
    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }

    public string Placeholder
    {
        get { return (string)GetValue(PlaceholderProperty); }
        set { SetValue(PlaceholderProperty, value); }
    }
    public Color PlaceholderColor
    { 
        get { return (Color)GetValue(PlaceholderColorProperty); }
        set { SetValue(PlaceholderColorProperty, value);}
    }
    public ReturnType ReturnType
    {
        get { return (ReturnType)GetValue(ReturnTypeProperty); }
        set { SetValue(ReturnTypeProperty, value); }
    }
    public ICommand ReturnCommand
    {
        get { return (ICommand)GetValue(ReturnCommandProperty); }
        set { SetValue(ReturnCommandProperty, value); }
    }
    public event EventHandler<string> TextChanged;
    public PasswordEntry()
    {
        InitializeComponent();
        // Runs after InitializeComponent and replaces the default(Color) default; a value bound or
        // set later overrides it.
        PlaceholderColor = Colors.White;
    }

    private void handleIconTapped(object sender, EventArgs e)
    {
        ShowPassword = !ShowPassword;
    }
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // The lookup only succeeds when the applied control template declares an Image with this
        // exact name. Otherwise the icon gets no tap handling and ShowPassword can change only
        // through binding.
        var Entryicon = GetTemplateChild("PART_TheEyeOfSauron") as Image;
        if (Entryicon != null)
        {
            // Each template application adds another recognizer to the image it finds.
            TapGestureRecognizer tab = new TapGestureRecognizer();
            tab.NumberOfTapsRequired = 1;
            tab.Tapped += handleIconTapped;
            Entryicon.GestureRecognizers.Add(tab);
        }
    }

    private void OnFieldTextChanged(object sender, TextChangedEventArgs e)
    {
        // The old text in e is dropped, and the event is raised only when it has subscribers.
        TextChanged?.Invoke(this, e.NewTextValue);
    }
}
