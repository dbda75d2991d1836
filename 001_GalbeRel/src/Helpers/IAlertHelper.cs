/*
 * The alert contract that BrilalinAlerts implements: alerts, action sheets, prompts, toasts and
 * snackbars, all awaitable, plus haptic feedback.
 */
using System;
using System.Threading.Tasks;
namespace GalbeRel.Helpers
{
	public interface IAlertHelper
	{
		Task DisplayAlert(string title, string message, string cancel = "Done");

		/// <summary>
		/// Gives true when the accept button is chosen. Unlike the class, this signature sets no
		/// default button texts.
		/// </summary>
		Task<bool> DisplayAlert(string title, string message, string accept, string cancel);

		Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons);

		Task<string> DisplayActionSheet(string title, string cancel, string destruction, string message = "", params string[] buttons);

		Task<string> DisplayPromptAsync(string title, string message, string accept = "Done", string cancel = "Cancel", string placeholder = null, int maxLength = -1, Keyboard keyboard = null, string initialValue = "");

		Task DisplayToastAsync(string message, int durationMilliseconds = 3000);

		/// <summary>
		/// Gives whether the snackbar's action was started.
		/// </summary>
		Task<bool> DisplaySnackBarAsync(string message, string actionButtonText, Func<Task> action, TimeSpan? duration = default);

		void HapticFeedback(HapticFeedbackType type);
	}
}
