// Stand-in for Mopups' popup animations, written for this project.
namespace Mopups.Animations;

public enum MoveAnimationOptions { Center, Left, Right, Top, Bottom }

public interface IPopupAnimation
{
    Task Appearing(View content, Pages.PopupPage page);
    Task Disappearing(View content, Pages.PopupPage page);
}

public abstract class BaseAnimation : IPopupAnimation
{
    public uint DurationIn { get; set; } = 200;
    public uint DurationOut { get; set; } = 200;
    [System.ComponentModel.TypeConverter(typeof(EasingNameConverter))]
    public Easing EasingIn { get; set; } = Easing.Linear;
    [System.ComponentModel.TypeConverter(typeof(EasingNameConverter))]
    public Easing EasingOut { get; set; } = Easing.Linear;

    public abstract Task Appearing(View content, Pages.PopupPage page);
    public abstract Task Disappearing(View content, Pages.PopupPage page);
}

/// <summary>Easing names ("SinIn") to Easing through MAUI's converter at run time (XamlC's compiled form of that converter fails in Release builds).</summary>
public class EasingNameConverter : System.ComponentModel.TypeConverter
{
    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) =>
        new Microsoft.Maui.Converters.EasingTypeConverter().ConvertFromInvariantString((string)value);
}

/// <summary>Scales the content from ScaleIn to 1 on appearing and to ScaleOut on disappearing; fades the page when HasBackgroundAnimation.
/// Runs only on a page that a platform shows (has a handler); elsewhere the popup simply appears.</summary>
public class ScaleAnimation : BaseAnimation
{
    public double ScaleIn { get; set; } = 0.8;
    public double ScaleOut { get; set; } = 0.8;
    public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;
    public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;
    public bool HasBackgroundAnimation { get; set; } = true;

    public override Task Appearing(View content, Pages.PopupPage page)
    {
        if (content?.Handler == null) return Task.CompletedTask;
        content.Scale = ScaleIn;
        if (HasBackgroundAnimation) page.Opacity = 0;
        return Task.WhenAll(content.ScaleToAsync(1, DurationIn, EasingIn), HasBackgroundAnimation ? page.FadeToAsync(1, DurationIn) : Task.CompletedTask);
    }

    public override Task Disappearing(View content, Pages.PopupPage page)
    {
        if (content?.Handler == null) return Task.CompletedTask;
        return Task.WhenAll(content.ScaleToAsync(ScaleOut, DurationOut, EasingOut), HasBackgroundAnimation ? page.FadeToAsync(0, DurationOut) : Task.CompletedTask);
    }
}
