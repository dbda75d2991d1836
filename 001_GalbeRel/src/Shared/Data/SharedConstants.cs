/*
 * Shared file names, colour strings and the default customer search filters, plus the options of
 * the transactions submenu.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.Data
{
    public static class SharedConstants
    {
        public const string CRASHLOG_FILENAME = "crashlog.json";
        public const string LOGFILE_FILENAME = "logfile.txt";
        public const string TEST_DATALOGICAL = "TEST";
        public const string SEARCH_OPTIONS_KEY = "search_options";
        public const string TRANSPARENT = "Transparent";
        public const string DIRTY_COLOR = "#F0AD4E";

        /// <summary>
        /// By default search matches exact customer id, account number, name, address and phone. It
        /// leaves out e-mail, location, equipment and payment fields, as well as inactive records,
        /// temporary customers and obsolete equipment.
        /// </summary>
        public static readonly AdvancedSearchOptions DEFAULT_SEARCH_OPTIONS = new AdvancedSearchOptions
        {
            CustomerCustId = true,
            CustomerCustIdStartsWith = false,
            CustomerAccountNo = true,
            CustomerName = true,
            CustomerAddress = true,
            CustomerPhone = true,
            CustomerEmail = false,
            LocName = false,
            LocAddress = false,
            EquipmentId = false,
            PaymentAmount = false,
            CheckNumber = false,
            ReferenceNumber = false,
            IncludeInactive = false,
            IncludeTempCustomers = false,
            IncludeObsoleteEquipment = false,
        };

        public enum TransactionsSubmenuOption
        {
            /// <summary>
            /// Zero means no option, so the enum's default value selects nothing.
            /// </summary>
            None = 0,
            ToggleView,
            Excel,
            PDF
        }
    }
}
