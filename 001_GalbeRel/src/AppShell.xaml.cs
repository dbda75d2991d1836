/*
 * Registers named routes for pages that are reached by pushing a route string rather than through
 * the shell's visual hierarchy. Navigation elsewhere must use these exact strings, such as
 * "contactus" or "settings". Each route maps to one page type, and the page is created when that
 * route is navigated to.
 */
namespace GalbeRel
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();

            // contact us and service
            Routing.RegisterRoute("contactus", typeof(Views.ContactUsPage));

            // transactions
            Routing.RegisterRoute("paymenttransactionsview", typeof(Views.Transactions.PaymentTransactionsPage));
            Routing.RegisterRoute("historytransactionsview", typeof(Views.Transactions.HistoryTransactionsPage));
            Routing.RegisterRoute("cardpaymenttransactionsview", typeof(Views.Transactions.CardPaymentTransactionsPage));
            Routing.RegisterRoute("cardhistorytransactionsview", typeof(Views.Transactions.CardHistoryTransactionsPage));
            Routing.RegisterRoute("cardnotesdetailview", typeof(Views.Transactions.NotesCard.CardNotesDetailPage));

            // settings
            Routing.RegisterRoute("settings", typeof(Views.Settings.SettingsPage));
        }
    }
}
