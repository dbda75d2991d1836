/*
 * Shows alerts, action sheets, prompts, toasts and snackbars through one shared instance. Plain
 * alerts go to the topmost modal page, or to the first window's page when no modal is open. Action
 * sheets and prompts are wrapped in a GenericPopup, pushed through Mopups and awaited for the
 * user's answer, and the popup is popped only after that answer. The contact alert passes its
 * "Contact Us" button to the two-button alert and then uses BrilalinNavigation to move on.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using GalbeRel.Controls;
using Mopups.Services;

namespace GalbeRel.Helpers

{
	public class BrilalinAlerts : IAlertHelper
	{
		public static BrilalinAlerts Instance { get; } = new BrilalinAlerts();

		/// <summary>
		/// Looks up the page on each call, so alerts follow modals as they open and close.
		/// </summary>
		private static Page CurrentPage
		{
			get
			{
				var page = App.Current.Windows[0].Page;
				return page.Navigation.ModalStack.LastOrDefault() ?? page;
			}
		}

		public Task DisplayAlert(string title, string message, string cancel = "Done")
		{
			return CurrentPage.DisplayAlertAsync(title, message, cancel);
		}

		public Task<bool> DisplayAlert(string title, string message, string accept = "Ok", string cancel = "Cancel")
		{
			return CurrentPage.DisplayAlertAsync(title, message, accept, cancel);
		}

		public Task<bool> DisplayFullAlert(string title, string message, string accept, string cancel)
		{
			return DisplayAlert(title, message, accept, cancel);
		}

		/// <summary>
		/// The alert with a way to the company's contact page.
		/// </summary>
		public async Task DisplayAlertContactCompany(string title, string message, string cancel)
		{
			// Only a tap on "Contact Us" goes on: the open modal is popped first, and then the
			// Shell moves to the "contactus" route.
			if (await DisplayFullAlert(title, message, "Contact Us", cancel))
			{
				await BrilalinNavigation.Instance.PopModalAsync();
				await BrilalinNavigation.Instance.GoToAsync("contactus");
			}
		}

		public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
		{
			var result = await this.DisplayActionSheet(title, cancel, destruction, string.Empty, buttons);
			return result;
		}

		public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, string message = "", params string[] buttons)
		{
			// An empty destruction text is turned into null, the same as passing no destruction
			// button.
			destruction = destruction?.Length > 0 ? destruction : null;
			var actionSheet = new GenericActionSheet
			{
				Title = title,
				Message = message,
				Items = buttons,
				CancelButtonText = cancel,
				DestructionButtonText = destruction
			};
			var page = new GenericPopup(actionSheet, false);

			// The popup stays on screen until the sheet gives its response, and only then is it
			// popped.
			await MopupService.Instance.PushAsync(page);
			var result = await actionSheet.responseAsync();
			await MopupService.Instance.PopAsync();
			return result;
		}

		public async Task<string> DisplayPromptAsync(string title, string message, string accept = "Done", string cancel = "Cancel", string placeholder = null, int maxLength = -1, Keyboard keyboard = null, string initialValue = "")
		{
			var prompt = new GenericPrompt
			{
				Title = title,
				Message = message,
				PlaceHolder = placeholder,
				DoneButtonText = accept,
				CancelButtonText = cancel,
				Keyboard = keyboard,
				Text = initialValue,
				MaxLength = maxLength > 0 ? maxLength : int.MaxValue
			};
			var page = new GenericPopup(prompt, false);
			await MopupService.Instance.PushAsync(page);
			var result = await prompt.responseAsync();
			await MopupService.Instance.PopAsync();
			return result;
		}
		public Task DisplayToastAsync(string message, int durationMilliseconds = 3000)
		{
			// There are only two lengths: 3000 ms or less gives Short, and 3001 ms or more gives
			// Long.
			var duration = durationMilliseconds > 3000 ? ToastDuration.Long : ToastDuration.Short;
			return Toast.Make(message, duration).Show();
		}

		public async Task<bool> DisplaySnackBarAsync(string message, string actionButtonText, Func<Task> action, TimeSpan? duration = default)
		{
			var snackbarOptions = new SnackbarOptions
			{
				BackgroundColor = (Color)Application.Current.Resources["AccentTextColor"],
				TextColor = Colors.Black,
			};

			var actionRan = false;
			// The result is true only if the action started before the awaited Show completed.
			await Snackbar.Make(message, async () => { actionRan = true; await action(); }, actionButtonText, duration ?? TimeSpan.FromSeconds(3), snackbarOptions).Show();
			return actionRan;
		}

		public void HapticFeedback(HapticFeedbackType type)
		{
			Microsoft.Maui.Devices.HapticFeedback.Default.Perform(type);
		}
	}
}
