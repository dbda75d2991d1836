/*
 * The navigation contract for modal pages, Shell routes and popups that BrilalinNavigation
 * implements.
 */
using System.Threading.Tasks;

namespace GalbeRel.Helpers
{
	public interface INavigationHelper
	{
		Task<Page> PopModalAsync();

		Task PushModalAsync(Page page);

		Task GoToAsync(ShellNavigationState state);

		Task PushPopupAsync(View view);

		Task PopPopupAsync();

		bool IsPopupOnScreen();
	}
}
