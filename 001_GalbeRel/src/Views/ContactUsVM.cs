/*
 * Backs a contact screen by subscribing, during construction, to a company stream picked by
 * whether the HTTP client already carries an authorization header. Each company value fills the
 * bindable email, address and phone properties and re-evaluates when the three commands are
 * enabled. The commands dial the phone, compose an email and open driving directions, and each is
 * enabled only while its property is non-empty. Failures in these platform actions are caught and
 * only written to the console.
 */
using CommunityToolkit.Maui.Core.Extensions;
using NorriMex.AppWebApi;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices.Sensors;
using GalbeRel;

namespace GalbeRel.Views
{
    public class ContactUsVM : BaseViewModel
    {
        private string? _phoneNumber;
        private string? _emailAddress;
        private string? _address;
        private ICommand? _callCommand;
        private readonly IObservable<WebCompany> _company;
        private string? _dataLogical;
        private ICommand? _emailCommand;
        private ICommand? _mapCommand;


        /// <summary>
        /// The authorization header is read only once here, so a token added later does not switch
        /// this instance to the authenticated store.
        /// </summary>
        public ContactUsVM(IBranchesStore branchesStore, ICorpIdStore corpIdStore, HttpClient httpClient)
        {
            // Before log in (no token yet) only the unauthenticated store can load the company.
            _company = httpClient.DefaultRequestHeaders.Authorization != null
                ? ViewModelLocator.Resolve<ICompanyStore>().ItemSubject
                : ViewModelLocator.Resolve<IUnauthCompanyStore>().ItemSubject;
            _dataLogical = corpIdStore.CorpId + branchesStore.Items?.FirstOrDefault()?.DataLogical;
            init();
        }

        private void init()
        {
            GetCompanyInfo();

        }

        public string? PhoneNumber
        {
            get => _phoneNumber;
            private set => SetProperty(ref _phoneNumber, value);
        }

        public string? EmailAddress
        {
            get => _emailAddress;
            private set => SetProperty(ref _emailAddress, value);
        }

        public string? Address
        {
            get => _address;
            private set => SetProperty(ref _address, value);
        }

        /// <summary>
        /// IsBusy is cleared only in the value and error callbacks, so it stays set until the
        /// stream emits or fails.
        /// </summary>
        public void GetCompanyInfo()
        {
            IsBusy = true;
            _company
            .Subscribe(wc =>
            {
                // A blank or whitespace WebEmail falls back to CorpEmail; for example, WebEmail "
                // " with a set CorpEmail yields CorpEmail.
                EmailAddress = string.IsNullOrWhiteSpace(wc.WebEmail) ? wc.CorpEmail :
                wc.WebEmail;
                Address = wc.Address;
                PhoneNumber = wc.Phone;
                (_callCommand as Command)?.ChangeCanExecute();
                (_emailCommand as Command)?.ChangeCanExecute();
                (_mapCommand as Command)?.ChangeCanExecute();
                
                // Only commands already created through their properties are refreshed; a command
                // built later reads the current values through its canExecute anyway.
                IsBusy = false;
            }, async error =>
            {
                // Busy is cleared before awaiting the app-level handler, so the screen is not left
                // busy while that handler runs.
                IsBusy = false;
                await App.Current.HandleSubscriptionError(error);
                return;
            });
        }

        /// <summary>
        /// The command is created on first access and cached in the field, which lets the
        /// subscription callback refresh this same instance.
        /// </summary>
        public ICommand CallCommand => _callCommand ??= new Command(
        execute: () =>
        {
            callAction();
        }, canExecute: () =>
        {
            return !string.IsNullOrEmpty(PhoneNumber);
        });

        public ICommand EmailCommand => _emailCommand ??=
        new Command(
        execute: async () =>
        {
            await emailAction();
        }, canExecute: () =>
        {
            return !string.IsNullOrEmpty(EmailAddress);
        });

        public ICommand MapCommand => _mapCommand ??=
        new Command(
        execute: async () =>
        {
            await mapAction();
        }, canExecute: () =>
        {
            return !string.IsNullOrEmpty(Address);
        });


        /// <summary>
        /// Any exception from the dialer is swallowed after a console line, so a failure never
        /// reaches the command or the UI.
        /// </summary>
        private void callAction()
        {
            try { PhoneDialer.Open(PhoneNumber); }
            catch (Exception)
            {
                Console.WriteLine("thats not good");
            }
        }

        private async Task emailAction()
        {
            try { await Email.ComposeAsync(new EmailMessage { To = { EmailAddress } }); }
            catch (Exception)
            {
                Console.WriteLine("thats not good");
            }
        }

        private async Task mapAction()
        {
            try
            {
                // Only the first geocoded match is used, and an empty or null result leaves
                // location null. Any exception from geocoding or opening the map is caught and
                // logged below.
                IEnumerable<Microsoft.Maui.Devices.Sensors.Location>? locations = await Geocoding.GetLocationsAsync(Address);
                Microsoft.Maui.Devices.Sensors.Location? location = locations?.FirstOrDefault();
                var options = new MapLaunchOptions { NavigationMode = NavigationMode.Driving };
                await Map.OpenAsync(location, options);
            }
            catch (Exception)
            {
                Console.WriteLine("thats not good");
            }
        }
    }
}
