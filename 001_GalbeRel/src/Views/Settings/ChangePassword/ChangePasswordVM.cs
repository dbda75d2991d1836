/*
 * Handles the password change screen. The three password properties carry data-annotation rules.
 * Validate runs the base validation and reports IsValid. SubmitCommand calls SubmitAction, which
 * sends the current and new password with the customer's CustId and AcctNo to the repository. On
 * success it marks the password as meeting requirements, shows a confirmation, and closes the
 * modal when ShowCurrentPassword is true. Any failure shows an alert and leaves the screen open.
 * IsBusy is set for the length of the call.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Settings.ChangePassword;

public class ChangePasswordVM : BaseViewModel
{
    private ICommand _submitCommand;


    private readonly IAccountHelper _accountHelper;
    private readonly ICustomerRepository _customerRepository;
    private readonly ICustomerStore _customerStore;
    private readonly IMyAccountStore _accountStore;
    private string _currentPassword = string.Empty;
    private string _newPassword = string.Empty;
    private string _confirmNewPassword = string.Empty;
    /// <summary>
    /// This defaults to true, and SubmitAction pops the modal only while it is true.
    /// </summary>
    private bool _showCurrentPassword = true;

    public ChangePasswordVM(IAccountHelper accountHelper, ICustomerRepository customerRepository,
        ICustomerStore customerStore, IMyAccountStore accountStore)
    {
        _accountHelper = accountHelper;
        _customerRepository = customerRepository;
        _customerStore = customerStore;
        _accountStore = accountStore;
    }

    [Required(ErrorMessage = "Current password is required.")]
    public string CurrentPassword
    {
        get => _currentPassword;
        set => SetProperty(ref _currentPassword, value);
    }

    public bool ShowCurrentPassword
    {
        get => _showCurrentPassword;
        set => SetProperty(ref _showCurrentPassword, value);
    }


    [Required(ErrorMessage = "New password is required.")]
    public string NewPassword
    {
        get => _newPassword;
        set => SetProperty(ref _newPassword, value);
    }

    [Required(ErrorMessage = "Confirm new password is required.")]
    [Compare(nameof(NewPassword), ErrorMessage = "New password and confirmation do not match.")]
    public string ConfirmNewPassword
    {
        get => _confirmNewPassword;
        set => SetProperty(ref _confirmNewPassword, value);
    }

    /// <summary>
    /// The command is created on first access and cached in _submitCommand, so every binding gets
    /// the same instance.
    /// </summary>
    public ICommand SubmitCommand => _submitCommand ??= new Command(async () => await SubmitAction());

    public override bool Validate()
    {
        // The result of the base call is ignored, and IsValid is returned instead.
        base.Validate();

        return IsValid;
    }

    internal async Task SubmitAction()
    {
        // When validation fails, nothing runs: no repository call, no alert and no IsBusy change.
        if (Validate())
            try
            {
                IsBusy = true;
                var didSucceed = await _customerRepository.UpdatePasswordAsync(_customerStore.Item.CustId,
                    _customerStore.Item.AcctNo.Value, CurrentPassword, NewPassword);
                if (didSucceed)
                {
                    // If App.Current is null the flag update is skipped, but the success alert
                    // still shows.
                    App.Current?.SetPasswordMeetsRequirements(true);
                    await BrilalinAlerts.Instance.DisplayAlert("Success!",
                        "Your new password has been set. Please use the new password next time you log in.", "Done");

                    if (ShowCurrentPassword) await BrilalinNavigation.Instance.PopModalAsync();
                }
                else
                {
                    await BrilalinAlerts.Instance.DisplayAlert("Error", "Password update was unsuccessful", "Done");
                }
            }
            catch (NorriMex.AppWebApi.ApiException ex)
            {
                var errorMessage = ex.ExceptionMessage;
                await BrilalinAlerts.Instance.DisplayAlert("Error", errorMessage, "Done");
                return;
            }
            catch (Exception ex)
            {
                await BrilalinAlerts.Instance.DisplayAlert("Error",
                    "An error occurred during password update. Please try again.", "Done");
                return;
            }
            finally
            {
                // This runs on every exit from the try, including the returns in the catches, so
                // the busy state is cleared after each attempt.
                IsBusy = false;
            }
    }
}
