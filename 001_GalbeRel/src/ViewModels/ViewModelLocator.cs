/*
 * Each Initialize builds a new container and replaces the static one, so singletons made before it
 * are no longer returned. Logout calls Initialize to give the next user fresh stores. The
 * HttpClient must be set before Initialize, and Resolve fails before the first Initialize because
 * the container is still null. The client is registered as an instance, so MyAccountStore gets
 * this same object. The bearer header it sets at login therefore applies to every holder of that
 * instance.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Shared.Helpers;
using GalbeRel.Stores;
using Microsoft.Extensions.Configuration;
using TinyIoC;

namespace GalbeRel.ViewModels
{
    /// <summary>
    /// The TinyIoC container: repositories over one shared HttpClient, singleton stores and helpers;
    /// view-models resolve as new instances.
    /// </summary>
    public static class ViewModelLocator
    {
        private static TinyIoCContainer _container;

        /// <summary>The app's settings (appsettings.json), set by MauiProgram.</summary>
        public static IConfiguration Settings { get; set; }

        /// <summary>The HttpClient all repositories share, set by MauiProgram.</summary>
        public static HttpClient HttpClient { get; set; }

        public static void Initialize()
        {
            var container = new TinyIoCContainer();

            // Registers the existing object, so it is reused across every Initialize and keeps
            // whatever headers were last set.
            container.Register(HttpClient);

            container.Register<IAccountRepository, AccountRepository>();
            container.Register<IAPSRepository, APSRepository>();
            container.Register<ICompanyRepository, CompanyRepository>();
            container.Register<IContractRepository, ContractRepository>();
            container.Register<ICustomerRepository, CustomerRepository>();
            container.Register<IEquipmentRepository, EquipmentRepository>();
            container.Register<IHistoryRepository, HistoryRepository>();
            container.Register<ILocationRepository, LocationRepository>();
            container.Register<IStatesRepository, StatesRepository>();
            container.Register<IUtilityRepository, UtilityRepository>();

            // These helpers are static instances that live outside the container, so
            // reinitializing does not replace them.
            container.Register<IAlertHelper>(BrilalinAlerts.Instance);
            container.Register<INavigationHelper>(BrilalinNavigation.Instance);
            container.Register<IAccountHelper, AccountHelper>().AsSingleton();
            container.Register<IBranchHelper, BranchHelper>().AsSingleton();
            container.Register<IEventNotification, EventNotification>().AsSingleton();

            // Singletons last only as long as this container; after a reinitialize, resolving
            // builds new ones.
            container.Register<ICorpIdStore, CorpIdStore>().AsSingleton();
            container.Register<IMyAccountStore, MyAccountStore>().AsSingleton();
            container.Register<IBranchesStore, BranchesStore>().AsSingleton();
            container.Register<ICustomerStore, CustomerStore>().AsSingleton();
            container.Register<ICustomerAgingStore, CustomerAgingStore>().AsSingleton();
            container.Register<IContractsStore, ContractsStore>().AsSingleton();
            container.Register<IApsStartupStore, ApsStartupStore>().AsSingleton();
            container.Register<IApsStore, ApsStore>().AsSingleton();
            container.Register<ICompanyStore, CompanyStore>().AsSingleton();
            container.Register<ILocationsStore, LocationsStore>().AsSingleton();
            container.Register<IWebSettingsStore, WebSettingsStore>().AsSingleton();
            container.Register<IContactsStore, ContactsStore>().AsSingleton();
            container.Register<IEquipmentStore, EquipmentStore>().AsSingleton();
            container.Register<IPhoneDescriptionsStore, PhoneDescriptionsStore>().AsSingleton();
            container.Register<IWebFeaturesStore, WebFeaturesStore>().AsSingleton();
            // Named in full because it lives in another namespace.
            container.Register<ICustomerCommentStore, DALVIRA.Mobile.Shared.ApiCalls.CustomerCommentStore>().AsSingleton();

            // contact us and service
            container.Register<IUnauthCompanyStore, UnauthCompanyStore>().AsSingleton();

            // payments
            container.Register<IStatesStore, StatesStore>().AsSingleton();

            // transactions
            container.Register<Views.Transactions.ITransactionSubMenuHelper, Views.Transactions.TransactionSubMenuHelper>();
            container.Register<Views.Transactions.ITransactionExportHelper, Views.Transactions.TransactionExportHelper>();

            // Assigned only after all registrations, so a Resolve that runs during Initialize
            // still uses the previous container.
            _container = container;
        }

        public static T Resolve<T>() where T : class
        {
            return _container.Resolve<T>();
        }

        /// <summary>
        /// Passes named constructor arguments that override what the container would supply.
        /// </summary>
        public static T Resolve<T>(NamedParameterOverloads parameters) where T : class
        {
            return _container.Resolve<T>(parameters);
        }
    }
}
