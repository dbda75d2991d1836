/*
 * Wraps app navigation in one shared instance. Modal push and pop use the first window's page.
 * Page push and pop target the topmost modal when it is a NavigationPage, and the Shell otherwise.
 * Routes go through Shell.Current, and popups wrap a view in GenericPopup and go through Mopups.
 */
using System.Linq;
using System.Threading.Tasks;
using GalbeRel.Controls;
using Mopups.Services;

namespace GalbeRel.Helpers
{
	public class BrilalinNavigation : INavigationHelper
	{
		public static BrilalinNavigation Instance { get; } = new BrilalinNavigation();

		/// <summary>
		/// Read on each use, so it follows the current root page of the first window.
		/// </summary>
		private static INavigation Navigation => Application.Current.Windows[0].Page.Navigation;

		public async Task<Page> PopModalAsync()
		{
			var result = await Navigation.PopModalAsync();
			return result;
		}

		public Task PushModalAsync(Page page)
		{
			return Navigation.PushModalAsync(page);
		}

		/// <summary>
		/// Pushes onto the top modal NavigationPage when one is open, else onto the Shell.
		/// </summary>
		public Task PushAsync(Page page)
		{
			var navigation = (Navigation.ModalStack.LastOrDefault() as NavigationPage)?.Navigation ?? Shell.Current.Navigation;
			return navigation.PushAsync(page);
		}

		public Task PopAsync()
		{
			// Picks the stack the same way PushAsync does, so a pop undoes a matching push.
			var navigation = (Navigation.ModalStack.LastOrDefault() as NavigationPage)?.Navigation ?? Shell.Current.Navigation;
			return navigation.PopAsync();
		}

		public Task GoToAsync(ShellNavigationState state)
		{
			return Shell.Current.GoToAsync(state);
		}

		public Task PushPopupAsync(View view)
		{
			var page = new GenericPopup(view);
			return MopupService.Instance.PushAsync(page);
		}

		/// <summary>
		/// Without showX the popup takes it from the view, as PushPopupAsync(View) does.
		/// </summary>
		public Task PushPopupAsync<T>(T view, bool? showX = null) where T : View
		{
			var page = showX.HasValue ? new GenericPopup(view, showX.Value) : new GenericPopup(view);
			return MopupService.Instance.PushAsync(page);
		}

		public Task PopPopupAsync()
		{
			return MopupService.Instance.PopAsync();
		}

		public bool IsPopupOnScreen()
		{
			// True when at least one popup is on the Mopups stack.
			return MopupService.Instance.PopupStack.Count() >= 1;
		}
	}
}
