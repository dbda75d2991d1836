using GalbeRel.Helpers;
using GalbeRel.Shared.Data;
using GalbeRel.Shared.Models;
using GalbeRel.ViewModels;
using Newtonsoft.Json;

namespace GalbeRel
{
    public partial class App : Application
    {
        public static new App Current => (App)Application.Current;

        /// <summary>The branch data logical and the customer id of the signed-in user.</summary>
        public static string DataLogical { get; set; }
        public static string CustId { get; set; }

        public static bool ShowAnnouncement { get; set; } = true;

        private bool _isEmployee;
        public bool IsEmployee
        {
            get => _isEmployee;
            set
            {
                _isEmployee = value;
                OnPropertyChanged();
            }
        }

        /// <summary>False after a log in with a temporary code, until the password is changed.</summary>
        public bool PasswordMeetsRequirements { get; private set; } = true;

        public App()
        {
            ViewModelLocator.Initialize();
            InitializeComponent();
            AppDomain.CurrentDomain.UnhandledException += (s, e) => WriteCrashLog(e.ExceptionObject as Exception);
        }

        protected override Window CreateWindow(IActivationState activationState)
        {
            return new Window(new AppShell());
        }

        public void SetPasswordMeetsRequirements(bool meetsRequirements)
        {
            PasswordMeetsRequirements = meetsRequirements;
        }

        /// <summary>
        /// The error of a store's subscription: logged, and the user told.
        /// </summary>
        public Task HandleSubscriptionError(Exception exception)
        {
            ErrorLogger.LogError(exception.ToString());
            return BrilalinAlerts.Instance.DisplayAlert("Error", "We're having trouble connecting to the server. Please try again later.", "Done");
        }

        /// <summary>
        /// Writes the crash file that the login page sends on the next start.
        /// </summary>
        private static void WriteCrashLog(Exception exception)
        {
            try
            {
                var payload = new UnhandledExceptionPayload
                {
                    Date = DateTime.Now,
                    DataLogical = DataLogical,
                    CustId = CustId,
                    Message = exception?.Message,
                    StackTrace = exception?.ToString()
                };
                File.WriteAllText(Path.Combine(FileSystem.Current.AppDataDirectory, SharedConstants.CRASHLOG_FILENAME), JsonConvert.SerializeObject(payload));
            }
            catch (Exception)
            {
            }
        }
    }
}
