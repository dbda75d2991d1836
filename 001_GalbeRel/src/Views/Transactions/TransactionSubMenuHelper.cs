/*
 * Shows a popup of export choices for a transaction list, turns the chosen option into an Excel or
 * PDF file, and hands that file to the platform share sheet. Both public methods go through
 * ShowExportOptionsAsync, which pushes the popup, awaits its answer and pops it before returning.
 * The availability field is read when the popup is built, so ExportTransactionsAsync sets it
 * first.
 */
using GalbeRel.Helpers;
using GalbeRel.Shared.Data;
using GalbeRel.Views.Transactions.TransactionsSubMenu;
using NorriMex.AppWebApi;
using static GalbeRel.Shared.Data.SharedConstants;

namespace GalbeRel.Views.Transactions
{
    public class TransactionSubMenuHelper : ITransactionSubMenuHelper
    {
        /// <summary>
        /// Starts true and is reassigned only in ExportTransactionsAsync, so a payment export shows
        /// the popup with whatever value the last transaction export left here.
        /// </summary>
        private bool _isExportAvailable = true;

        public async Task<TransactionsSubMenuResponse> ExportTransactionsAsync(IEnumerable<WebTransaction> webTransactions)
        {
            // A null list builds the popup with export marked unavailable.
            _isExportAvailable = webTransactions != null;
            var subMenuResponse = new TransactionsSubMenuResponse
            {
                SelectedMenuOption = await ShowExportOptionsAsync()
            };

            // Returning here skips file creation and sharing.
            if (subMenuResponse.SelectedMenuOption == TransactionsSubmenuOption.None)
            {
                return subMenuResponse;
            }

            // An empty path means there is nothing to share, which is how the toggle-view branch
            // avoids opening the share sheet.
            string chosenFile = string.Empty;

            if (subMenuResponse.SelectedMenuOption == TransactionsSubmenuOption.Excel)
            {
                chosenFile = TransactionsExcel.ExportTransactions(webTransactions);
            }
            else if (subMenuResponse.SelectedMenuOption == TransactionsSubmenuOption.PDF)
            {
                chosenFile = TransactionsPdf.ExportTransactions(webTransactions);
            }
            else if (subMenuResponse.SelectedMenuOption == TransactionsSubmenuOption.ToggleView)
            {
                // Toggle view makes no file; the caller reads this flag to switch its view.
                subMenuResponse.IsToggleViewSelected = true;
            }

            if (chosenFile != string.Empty)
            {
                await Share.RequestAsync(new ShareFileRequest
                {
                    Title = "Transactions",
                    File = new ShareFile(chosenFile)
                });
            }

            return subMenuResponse;
        }

        public async Task<TransactionsSubMenuResponse> ExportPaymentTransactionsAsync(IEnumerable<WebTransaction> webTransactions)
        {
            var subMenuResponse = new TransactionsSubMenuResponse();

            var selectedMenuOption = await ShowExportOptionsAsync();
            if (selectedMenuOption == TransactionsSubmenuOption.None)
            {
                return subMenuResponse;
            }

            string chosenFile = string.Empty;

            if (selectedMenuOption == TransactionsSubmenuOption.Excel)
            {
                chosenFile = TransactionsExcel.ExportPayment(webTransactions);
            }
            else if (selectedMenuOption == TransactionsSubmenuOption.PDF)
            {
                chosenFile = TransactionsPdf.ExportPayment(webTransactions);
            }
            else
            {
                // Any other option, toggle view included, ends here; this method never fills
                // SelectedMenuOption, so callers get the response's default values.
                return subMenuResponse;
            }

            if (chosenFile != string.Empty)
            {
                await Share.RequestAsync(new ShareFileRequest
                {
                    Title = "Payments",
                    File = new ShareFile(chosenFile)
                });
            }

            return subMenuResponse;
        }

        private async Task<TransactionsSubmenuOption> ShowExportOptionsAsync()
        {
            var exportOptions = new TransactionsSubMenuView(_isExportAvailable);
            await BrilalinNavigation.Instance.PushPopupAsync(exportOptions, true);
            var result = await exportOptions.ResponseAsync();
            // The popup is closed before returning, so it is gone before any share sheet opens.
            await BrilalinNavigation.Instance.PopPopupAsync();

            return result;
        }
    }
}
