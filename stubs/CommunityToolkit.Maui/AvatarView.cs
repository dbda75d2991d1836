// Stand-in for CommunityToolkit.Maui's AvatarView, written for this project.
namespace CommunityToolkit.Maui.Views;

/// <summary>A round bordered badge showing its Text, or its ImageSource when set.</summary>
public class AvatarView : ContentView
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(AvatarView), "?", propertyChanged: Update);
    public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(AvatarView), Colors.White, propertyChanged: Update);
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(AvatarView), 14.0, propertyChanged: Update);
    public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(AvatarView), propertyChanged: Update);

    readonly Label _label = new() { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
    readonly Image _image = new() { IsVisible = false };
    readonly Border _border;

    public AvatarView()
    {
        // The outline is a fixed ellipse, whereas the toolkit's AvatarView is itself a Border
        // whose rounded-rectangle corners follow its CornerRadius property, which this stub does
        // not have.
        _border = new Border { StrokeShape = new Microsoft.Maui.Controls.Shapes.Ellipse(), StrokeThickness = 1, Content = new Grid { Children = { _label, _image } } };
        Content = _border;
        Update(this, null, null);
    }

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }

    static void Update(BindableObject bindable, object oldValue, object newValue)
    {
        var view = (AvatarView)bindable;
        view._label.Text = view.Text;
        view._label.FontSize = view.FontSize;
        view._border.Stroke = view.BorderColor;
        view._image.Source = view.ImageSource;
        view._image.IsVisible = view.ImageSource != null;
        view._label.IsVisible = view.ImageSource == null;
    }
}
