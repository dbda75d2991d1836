/*
 * Asks the user for an export format in a popup, builds an Excel or PDF file of transactions or
 * payments, and hands the file to the share sheet. Both public methods follow the same path. The
 * popup is pushed, its answer is awaited, and the popup is popped before any file is built. The
 * answer then selects the TransactionsExcel or TransactionsPdf builder, whose returned cache path
 * is shared.
 */
using GalbeRel.Helpers;
using GalbeRel.Views.Transactions.TransactionsSubMenu;
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalbeRel.Views.Transactions
{
    public class TransactionExportHelper : ITransactionExportHelper
    {
        private readonly INavigationHelper _navigationHelper;

        public TransactionExportHelper(INavigationHelper navigationHelper)
        {
            _navigationHelper = navigationHelper;
        }

        /// <summary>
        /// Returns false only when the popup answer is null or empty. Any other answer returns
        /// true, including one that matches neither "Excel" nor "PDF".
        /// </summary>
        public async Task<bool> ExportTransactionsAsync(IEnumerable<WebTransaction> webTransactions)
        {
            string response = await showExportOptionsAsync();

            if (string.IsNullOrEmpty(response))
            {
                return false;
            }

            var filePath = string.Empty;
            if (response == "Excel")
            {
                filePath = TransactionsExcel.ExportTransactions(webTransactions);
            }
            else if (response == "PDF")
            {
                filePath = TransactionsPdf.ExportTransactions(webTransactions);
            }

            // filePath stays empty when the answer is neither "Excel" nor "PDF", so no share
            // request is made in that case.
            if (filePath != string.Empty)
            {
                await Share.RequestAsync(new ShareFileRequest
                {
                    Title = "Transactions",
                    File = new ShareFile(filePath)
                });
            }

            return true;
        }

        /// <summary>
        /// Follows the same flow as ExportTransactionsAsync, but calls the payment builders and
        /// titles the share "Payments".
        /// </summary>
        public async Task<bool> ExportPaymentTransactionsAsync(IEnumerable<WebTransaction> webTransactions)
        {
            string response = await showExportOptionsAsync();

            if (string.IsNullOrEmpty(response))
            {
                return false;
            }

            var filePath = string.Empty;
            if (response == "Excel")
            {
                filePath = TransactionsExcel.ExportPayment(webTransactions);
            }
            else if (response == "PDF")
            {
                filePath = TransactionsPdf.ExportPayment(webTransactions);
            }

            if (filePath != string.Empty)
            {
                await Share.RequestAsync(new ShareFileRequest
                {
                    Title = "Payments",
                    File = new ShareFile(filePath)
                });
            }

            return true;
        }

        /// <summary>
        /// Awaiting ResponseAsync before PopPopupAsync keeps the popup on screen until the user
        /// answers. Its removal is awaited before the caller goes on to build or share the file.
        /// </summary>
        private async Task<string> showExportOptionsAsync()
        {
            var exportOptions = new ExportOptionsView();
            await _navigationHelper.PushPopupAsync(exportOptions);
            var response = await exportOptions.ResponseAsync();
            await _navigationHelper.PopPopupAsync();

            return response;
        }
    }
}
