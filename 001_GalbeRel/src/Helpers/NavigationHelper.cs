using System.Linq;
using System.Threading.Tasks;
using GalbeRel.Controls;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace GalbeRel.Helpers
{
	public class NavigationHelper : INavigationHelper
	{
		public async Task<Page> PopModalAsync()
		{
			var result = await Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();
			return result;
		}

		public Task PushModalAsync(Page page)
		{
			return Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(page);
		}

		public Task GoToAsync(ShellNavigationState state)
		{
			return Shell.Current.GoToAsync(state);
		}

		public Task PushPopupAsync(View view)
		{
			var page = new GenericPopup(view);
			return PopupNavigation.Instance.PushAsync(page);
		}

		public Task PopPopupAsync()
		{
			return PopupNavigation.Instance.PopAsync();
		}

		public bool IsPopupOnScreen()
		{
			return PopupNavigation.PopupStack.Count() >= 1;
		}
	}
}
