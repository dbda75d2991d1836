/*
 * Fades the placeholder colour of an Entry or PasswordEntry from its current value to Color over
 * 300 ms when the trigger fires. Each RGBA channel is interpolated linearly, with a frame every 16
 * ms. Other elements still get the animation but their colours never change.
 */
using GalbeRel.Controls;

namespace GalbeRel.Views.Login;

public class FadeTriggerAction : TriggerAction<VisualElement>
{
    private Color _fromColor;

    public Color Color { get; set; }

    protected override void Invoke(VisualElement sender)
    {
        if (sender is PasswordEntry element)
        {
            // If no placeholder colour is set, the fade starts from gray.
            _fromColor = element.PlaceholderColor ?? Colors.Gray;
        }
        else if (sender is Entry entry)
        {
            _fromColor = entry.PlaceholderColor ?? Colors.Gray;
        }

        Animation animation = new Animation(
            t => { setColor(sender, t); }, 0, 1);

        sender.Animate("FadeTriggerAction", animation,
            16, 300, Easing.Linear);
    }

    private void setColor(VisualElement sender, double percent)
    {
        // Each channel moves in a straight line: from a red of 0.2 to a target of 1.0, percent 0.5
        // gives 0.2 + 0.5 × 0.8 = 0.6.
        var color = Color.FromRgba(
            _fromColor.Red + percent * (Color.Red - _fromColor.Red),
            _fromColor.Green + percent * (Color.Green - _fromColor.Green),
            _fromColor.Blue + percent * (Color.Blue - _fromColor.Blue),
            _fromColor.Alpha + percent * (Color.Alpha - _fromColor.Alpha));
        if (sender is PasswordEntry element)
            element.PlaceholderColor = color;
        else if (sender is Entry entry)
            entry.PlaceholderColor = color;
    }
}
