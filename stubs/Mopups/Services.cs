// Stand-in for Mopups' popup navigation, written for this project: each popup is a modal page of the app's window.
namespace Mopups.Interfaces
{
    using Mopups.Pages;

    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Mopups.Services
{
    using Mopups.Interfaces;
    using Mopups.Pages;

    public class MopupService : IPopupNavigation
    {
        readonly List<PopupPage> _stack = new();

        public static IPopupNavigation Instance { get; } = new MopupService();

        public IReadOnlyList<PopupPage> PopupStack => _stack;

        /// <summary>The window's page (Shell or other); its Navigation holds the modal stack.</summary>
        static INavigation Navigation => Application.Current.Windows[0].Page.Navigation;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            _stack.Add(page);
            await Navigation.PushModalAsync(page, false);
            if (animate && page.Animation != null) await page.Animation.Appearing(page.Content, page);
        }

        public Task PopAsync(bool animate = true) =>
            _stack.Count == 0 ? throw new InvalidOperationException("No popup in PopupStack") : RemovePageAsync(_stack[^1], animate);

        public async Task PopAllAsync(bool animate = true)
        {
            while (_stack.Count > 0) await RemovePageAsync(_stack[^1], animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!_stack.Remove(page)) return;
            if (animate && page.Animation != null) await page.Animation.Disappearing(page.Content, page);
            // A popup that is not the topmost modal page leaves PopupStack but stays shown,
            // because only the top modal page is popped; Mopups' RemovePageAsync takes off any
            // popup.
            if (Navigation.ModalStack.LastOrDefault() == page) await Navigation.PopModalAsync(false);
        }
    }
}

namespace Mopups.Hosting
{
    public static class AppHostBuilderExtensions
    {
        /// <summary>Nothing to register: popups go on the window's modal stack.</summary>
        public static MauiAppBuilder ConfigureMopups(this MauiAppBuilder builder) => builder;
    }
}
