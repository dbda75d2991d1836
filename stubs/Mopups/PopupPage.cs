// Stand-in for Mopups' PopupPage, written for this project.
namespace Mopups.Pages;

/// <summary>A page shown over the current one (as a modal page, see MopupService).</summary>
public class PopupPage : ContentPage
{
    public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation), typeof(Animations.IPopupAnimation), typeof(PopupPage), new Animations.ScaleAnimation());
    public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty = BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

    public event EventHandler BackgroundClicked;

    public Animations.IPopupAnimation Animation { get => (Animations.IPopupAnimation)GetValue(AnimationProperty); set => SetValue(AnimationProperty, value); }
    public bool CloseWhenBackgroundIsClicked { get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty); set => SetValue(CloseWhenBackgroundIsClickedProperty, value); }

    /// <summary>Called on a tap outside the content; true closes the popup.</summary>
    protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;

    /// <summary>A tap on the background, outside the content (the host raises it).</summary>
    public async Task SendBackgroundClick()
    {
        BackgroundClicked?.Invoke(this, EventArgs.Empty);
        if (OnBackgroundClicked())
            await Services.MopupService.Instance.RemovePageAsync(this);
    }
}
