using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalbeRel.Controls;
using NorriMex.PopUpViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Telerik.XamarinForms.DataGrid;
using Telerik.XamarinForms.Primitives;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GalbeRel.Helpers

{
	public class AlertHelper : IAlertHelper
	{
		public Task DisplayAlert(string title, string message, string cancel = "Done")
		{
			return App.Current.MainPage.DisplayAlert(title, message, cancel);
		}

		public Task<bool> DisplayAlert(string title, string message, string accept = "Ok", string cancel = "Cancel")
		{
			return App.Current.MainPage.DisplayAlert(title, message, accept, cancel);
		}

		public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
		{
			var result = await this.DisplayActionSheet(title, cancel, destruction, string.Empty, buttons);
			return result;
		}

		public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, string message = "", params string[] buttons)
		{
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

			await PopupNavigation.Instance.PushAsync(page);
			var result = await actionSheet.responseAsync();
			await PopupNavigation.Instance.PopAsync();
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
				MaxLength = maxLength > 0 ? maxLength : int.MaxValue
			};
			var page = new GenericPopup(prompt, false);
			await PopupNavigation.Instance.PushAsync(page);
			var result = await prompt.responseAsync();
			await PopupNavigation.Instance.PopAsync();
			return result;
		}
		public Task DisplayToastAsync(string message, int durationMilliseconds = 3000)
		{

			var toastOptions = new ToastOptions
			{
				Duration = System.TimeSpan.FromMilliseconds(durationMilliseconds),
				MessageOptions = new MessageOptions
				{
					Message = message,
					Foreground = Color.Black,
				},
				BackgroundColor = (Color)Application.Current.Resources["AccentTextColor"]
			};

			return App.Current.MainPage.DisplayToastAsync(toastOptions);
		}

		public Task<bool> DisplaySnackBarAsync(string message, string actionButtonText, Func<Task> action, TimeSpan? duration = default)
		{
			var snackbarOptions = new SnackBarOptions
			{
				BackgroundColor = (Color)Application.Current.Resources["AccentTextColor"],
				MessageOptions = new MessageOptions
				{
					Foreground = Color.Black,
					Message = message,
				},
			};

			var snackbarAction = new SnackBarActionOptions
			{
				Action = action,
				Text = actionButtonText
			};

			snackbarOptions.Actions = new List<SnackBarActionOptions> { snackbarAction };

			if (duration != default)
				snackbarOptions.Duration = duration.Value;

			return Xamarin.CommunityToolkit.Extensions.VisualElementExtension.DisplaySnackBarAsync(App.Current.MainPage, snackbarOptions);
		}

		public void HapticFeedback(HapticFeedbackType type)
		{
			Xamarin.Essentials.HapticFeedback.Perform(type);
		}
	}
}
