/*
 * Code-behind for the login screen. The constructor binds the page to the login view model,
 * resolves several repositories and stores, and listens to Shell navigation so that coming back to
 * the login route from the home or search routes clears the view model's busy flag. The register
 * and forgot-password buttons open modal pages wrapped in a NavigationPage; if the first push
 * throws, they reinitialize the view model locator and try once more. Tapping the version area ten
 * times shows the crash log file and offers to delete it.
 */
using GalbeRel.Controls;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.Login.Register;
using GalbeRel.Views.Login.ForgotPassword;
using GalbeRel.Shared.Data;
using Microsoft.Maui.Controls.Xaml;

namespace GalbeRel.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        private LoginVM ViewModel;

        IUtilityRepository utilityRepository;
        ICorpIdStore corpIdStore;
        IBranchesStore branchesStore;
        /// <summary>
        /// Counts taps on the version area. It starts at zero and is reset after the log is shown.
        /// </summary>
        int _numberOfTimesVersionHasBeenTapped;

        public LoginPage()
        {
            InitializeComponent();

            ViewModel = ViewModelLocator.Resolve<LoginVM>();

            BindingContext = ViewModel;

            // Shell.Current must already exist when the page is built, or this line throws.
            Shell.Current.Navigated += Current_Navigated;

            utilityRepository = ViewModelLocator.Resolve<IUtilityRepository>();
            branchesStore = ViewModelLocator.Resolve<IBranchesStore>();
            corpIdStore = ViewModelLocator.Resolve<ICorpIdStore>();

        }
        /// <summary>
        /// Makes the handler ignore the first navigation event, so the initial arrival at the login
        /// route leaves IsBusy as it is.
        /// </summary>
        private bool _isFirstRun = true;

        private void Current_Navigated(object sender, ShellNavigatedEventArgs e)
        {
            string currentUri = e.Current?.Location?.OriginalString;
            string previousUri = e.Previous?.Location?.OriginalString;

            // Returning to the login page from the main area clears the busy state
            if (!_isFirstRun && currentUri == "//login")
            {
                // Routes are compared as exact strings, so arriving from any other location keeps
                // the current busy state.
                if (previousUri == "//main/home" || previousUri == "//search")
                {
                    if (ViewModel != null)
                    {
                        ViewModel.IsBusy = false;
                    }
                }
            }
            _isFirstRun = false; // After the first navigation, set this to false
        }
       
        async void Register_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A new page and a new view model are resolved on every click.
                await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new RegisterPage(ViewModelLocator.Resolve<RegisterVM>())));
            }
            catch (Exception)
            {
                // Any exception from the first push leads to a locator reset and one retry. A
                // second failure is only logged, and no page opens.
                ViewModelLocator.Initialize();
                try
                {
                    await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new RegisterPage(ViewModelLocator.Resolve<RegisterVM>())));

                }
                catch (Exception e2)
                {
                    ErrorLogger.LogError(e2.ToString());
                }
            }

        }

        async void ForgotPassword_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Uses the same resolve, reinitialize and retry sequence as registration.
                await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new ForgotPasswordPage(ViewModelLocator.Resolve<ForgotPasswordVM>())));
            }
            catch (Exception)
            {
                ViewModelLocator.Initialize();
                try
                {
                    await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new ForgotPasswordPage(ViewModelLocator.Resolve<ForgotPasswordVM>())));

                }
                catch (Exception e2)
                {
                    ErrorLogger.LogError(e2.ToString());
                }
            }

        }

        private void PART_ParentGrid_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the background image to the grid's current height each time the grid is
            // resized.
            PART_BackgroundImage.HeightRequest = PART_ParentGrid.Height;

            PART_BackgroundImage.Source = "login_border.png";
        }

        private async void OnVersionAreaTapped(object sender, TappedEventArgs e)
        {
            // Exceptions from file access or alerts are swallowed. If one occurs before the reset,
            // the counter stays at 9, and the next tap tries to show the log again.
            try
            {
                // Taps one to nine raise the counter from 0 to 9, so the tenth tap reaches this
                // branch.
                if (_numberOfTimesVersionHasBeenTapped == 9)
                {
                    var documentsPath = Microsoft.Maui.Storage.FileSystem.Current.AppDataDirectory;
                    string logifleFilepath = System.IO.Path.Combine(documentsPath, SharedConstants.LOGFILE_FILENAME);

                    if (System.IO.File.Exists(logifleFilepath))
                    {
                        string logFileContent = System.IO.File.ReadAllText(logifleFilepath);
                        // Returns true when the user picks "Clear log file", which deletes the
                        // file below.
                        var displayLogFile = await BrilalinAlerts.Instance.DisplayFullAlert("Unhandled Error Log", logFileContent, "Clear log file", "Dismiss");
                        if (displayLogFile)
                        {
                            System.IO.File.Delete(logifleFilepath);
                            await BrilalinAlerts.Instance.DisplayAlert("Notice", "Successfully cleared the log file", "Done");
                        }
                    }
                    else
                    {
                        await BrilalinAlerts.Instance.DisplayAlert("Notice", "No crash has been logged yet", "Done");
                    }

                    // The counter is reset whether or not a log file existed, so ten more taps are
                    // needed.
                    _numberOfTimesVersionHasBeenTapped = 0;
                }
                else
                {
                    _numberOfTimesVersionHasBeenTapped++;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
