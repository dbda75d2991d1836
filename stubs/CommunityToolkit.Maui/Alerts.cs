// Stand-in for CommunityToolkit.Maui's Toast and Snackbar, written for this project.
namespace CommunityToolkit.Maui.Core
{
    public enum ToastDuration { Short, Long }

    public interface IToast
    {
        string Text { get; }
        ToastDuration Duration { get; }
        Task Show(CancellationToken token = default);
    }

    public interface ISnackbar : IToast
    {
        Action Action { get; }
        string ActionButtonText { get; }
    }

    public class SnackbarOptions
    {
        public Color BackgroundColor { get; set; } = Colors.LightGray;
        public Color TextColor { get; set; } = Colors.Black;
        public Color ActionButtonTextColor { get; set; } = Colors.Black;
        public CornerRadius CornerRadius { get; set; } = new(4);
        public Microsoft.Maui.Font Font { get; set; } = Microsoft.Maui.Font.SystemFontOfSize(14);
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    using CommunityToolkit.Maui.Core;

    /// <summary>A short message; shown through <see cref="Shown"/> (the host subscribes), printed as "[toast] text" when nobody does.</summary>
    public class Toast : IToast
    {
        /// <summary>Raised with the text of each toast or snackbar shown.</summary>
        public static event Action<string> Shown;

        public string Text { get; init; }
        public ToastDuration Duration { get; init; }
        public double TextSize { get; init; }

        public static IToast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14) =>
            new Toast { Text = message, Duration = duration, TextSize = textSize };

        public Task Show(CancellationToken token = default)
        {
            Raise(Text);
            return Task.CompletedTask;
        }

        internal static void Raise(string text)
        {
            if (Shown == null) Console.WriteLine("[toast] " + text);
            else Shown(text);
        }
    }

    /// <summary>A message with an action button; shown like a toast as "text [button]", the host runs <see cref="Action"/> when its button is pressed.</summary>
    public class Snackbar : ISnackbar
    {
        public string Text { get; init; }
        public Action Action { get; init; }
        public string ActionButtonText { get; init; }
        public TimeSpan Duration { get; init; }
        public SnackbarOptions VisualOptions { get; init; }
        ToastDuration IToast.Duration => Duration > TimeSpan.FromSeconds(2) ? ToastDuration.Long : ToastDuration.Short;

        /// <summary>The last snackbar shown.</summary>
        public static ISnackbar Current { get; private set; }

        public static ISnackbar Make(string message, Action action = null, string actionButtonText = "OK", TimeSpan? duration = null, SnackbarOptions visualOptions = null) =>
            new Snackbar { Text = message, Action = action, ActionButtonText = actionButtonText, Duration = duration ?? TimeSpan.FromSeconds(3), VisualOptions = visualOptions ?? new() };

        public Task Show(CancellationToken token = default)
        {
            Current = this;
            Toast.Raise($"{Text} [{ActionButtonText}]");
            return Task.CompletedTask;
        }
    }
}
