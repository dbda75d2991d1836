/*
 * Builds single-sheet .xlsx workbooks of transactions or payments with the Telerik spreadsheet
 * model and returns the path of the saved file in the app cache directory. Each export method
 * writes headers in row 0 and one record per row below them. It then styles the header cells,
 * applies number formats to the data columns and autofits the column widths. Finally it passes the
 * workbook to exportFile, which replaces any earlier file of the same name.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using NorriMex.AppWebApi;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Documents.Media;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Documents.Common.Model;
using Xamarin.Essentials;

namespace GalbeRel.Views.Transactions
{
    public class TransactionsExcel
    {
        /// <summary>
        /// The names are fixed, so each export overwrites the previous file of the same kind in the
        /// cache directory.
        /// </summary>
        private const string PAYMENTS_FILE_NAME = "payments.xlsx";
        private const string TRANSACTIONS_FILE_NAME = "transactions.xlsx";

        /// <summary>
        /// Every column is written as preformatted text. Dates use MM/dd/yyyy, quantity and amount
        /// use two decimals, and price uses five.
        /// </summary>
        public static string ExportTransactions(IEnumerable<WebTransaction> webTransactions)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            var rowIndex = 0;
            worksheet.Name = "Transactions";

            worksheet.Cells[rowIndex, 0].SetValue("Date");
            worksheet.Cells[rowIndex, 1].SetValue("Reference No.");
            worksheet.Cells[rowIndex, 2].SetValue("Description");
            worksheet.Cells[rowIndex, 3].SetValue("Status");
            worksheet.Cells[rowIndex, 4].SetValue("Location");
            worksheet.Cells[rowIndex, 5].SetValue("Type");
            worksheet.Cells[rowIndex, 6].SetValue("Quantity");
            worksheet.Cells[rowIndex, 7].SetValue("Price");
            worksheet.Cells[rowIndex, 8].SetValue("Amount");

            rowIndex = rowIndex + 1;
            foreach (var item in webTransactions)
            {
                // A null Date becomes DateTime.MinValue, shown as 01/01/0001. The '/' in the
                // custom format is replaced by the current culture's date separator.
                worksheet.Cells[rowIndex, 0].SetValue(item.Date.GetValueOrDefault().ToString("MM/dd/yyyy"));
                worksheet.Cells[rowIndex, 1].SetValue(item.RefNo);
                worksheet.Cells[rowIndex, 2].SetValue(item.Desc);
                worksheet.Cells[rowIndex, 3].SetValue(item.Type ?? "");
                worksheet.Cells[rowIndex, 4].SetValue(item.Loc.ToString());
                worksheet.Cells[rowIndex, 5].SetValue(item.SaleType ?? "");
                // "N2" uses the current culture's separators, so in en-US a quantity of 1234.5 is
                // written as "1,234.50". A null quantity, price or total is written as zero.
                worksheet.Cells[rowIndex, 6].SetValue(item.Qty.GetValueOrDefault().ToString("N2"));
                worksheet.Cells[rowIndex, 7].SetValue(item.UnitPrice.GetValueOrDefault().ToString("N5"));
                worksheet.Cells[rowIndex, 8].SetValue(item.PriceTotal.GetValueOrDefault().ToString("N2"));
                rowIndex = rowIndex + 1;
            }

            // This is the last row index the column formats reach. For example, with 3 records the
            // data fills rows 1–3 and the formats cover rows 1–5.
            var recordCount = webTransactions.Count() + 2;

            // The header style is registered in the workbook under this name, and SetStyleName
            // below refers to it by the same name. Each call creates a fresh workbook, so the name
            // is registered only once per workbook.
            var columnHeaders = workbook.Styles.Add("ColumnHeadersStyle", CellStyleCategory.Custom, isBuiltIn: true);
            columnHeaders.Fill = PatternFill.CreateSolidFill(new Color { R = 41, G = 128, B = 186 });
            columnHeaders.ForeColor = new ThemableColor(Colors.White);
            // The style's FontSize takes device-independent pixels, so 12 points is converted
            // first.
            columnHeaders.FontSize = UnitHelper.PointToDip(12);
            columnHeaders.HorizontalAlignment = RadHorizontalAlignment.Center;
            // Applies the style to row 0, columns 0 to 8, which are the nine header cells written
            // above.
            worksheet.Cells[0, 0, 0, 8].SetStyleName("ColumnHeadersStyle");

            var formatDate = new CellValueFormat("mm/dd/yyyy");
            // The CellRange form selects the same kind of block as the four-index indexer used
            // below: rows 1 to recordCount of column 0.
            worksheet.Cells[new CellRange(new CellIndex(1, 0), new CellIndex(recordCount, 0))].SetFormat(formatDate);

            var foramtDecimal = new CellValueFormat("0.00");
            worksheet.Cells[1, 6, recordCount, 6].SetFormat(foramtDecimal);
            worksheet.Cells[1, 8, recordCount, 8].SetFormat(foramtDecimal);
            // Price gets five decimals to match the "N5" text written into that column.
            worksheet.Cells[1, 7, recordCount, 7].SetFormat(new CellValueFormat("0.00000"));

            worksheet.Cells[1, 1, recordCount, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            // Autofit runs after values, styles and formats are set, so the widths reflect the
            // final content of columns 0 to 8.
            worksheet.Columns[0, 8].AutoFitWidth();

            exportFile(workbook, TRANSACTIONS_FILE_NAME);

            // The returned value is the full cache path from exportFile, which the caller shares.
            return exportFile(workbook, TRANSACTIONS_FILE_NAME);
        }


        /// <summary>
        /// Builds five payment columns. Unlike the transaction export, the Date and the total are
        /// set as DateTime and numeric values rather than preformatted text. A null Date or total
        /// becomes DateTime.MinValue or zero.
        /// </summary>
        public static string ExportPayment(IEnumerable<WebTransaction> webTransactions)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            var rowIndex = 0;
            worksheet.Name = "Super Test";

            worksheet.Cells[rowIndex, 0].SetValue("Date");
            worksheet.Cells[rowIndex, 1].SetValue("Reference No.");
            worksheet.Cells[rowIndex, 2].SetValue("Status");
            worksheet.Cells[rowIndex, 3].SetValue("Check Number");
            worksheet.Cells[rowIndex, 4].SetValue("Amount");

            rowIndex = rowIndex + 1;
            foreach (var item in webTransactions)
            {
                worksheet.Cells[rowIndex, 0].SetValue(item.Date.GetValueOrDefault());
                worksheet.Cells[rowIndex, 1].SetValue(item.RefNo ?? "");
                worksheet.Cells[rowIndex, 2].SetValue(item.Type ?? "");
                worksheet.Cells[rowIndex, 3].SetValue(item.CheckNo ?? "");
                worksheet.Cells[rowIndex, 4].SetValue(item.PriceTotal.GetValueOrDefault());
                rowIndex = rowIndex + 1;
            }

            var recordCount = webTransactions.Count() + 2;

            var columnHeaders = workbook.Styles.Add("ColumnHeadersStyle", CellStyleCategory.Custom, isBuiltIn: true);
            columnHeaders.Fill = PatternFill.CreateSolidFill(new Color { R = 41, G = 128, B = 186 });
            columnHeaders.ForeColor = new ThemableColor(Colors.White);
            columnHeaders.FontSize = UnitHelper.PointToDip(12);
            columnHeaders.HorizontalAlignment = RadHorizontalAlignment.Center;
            // Row 0, columns 0 to 4, covers the five payment headers.
            worksheet.Cells[0, 0, 0, 4].SetStyleName("ColumnHeadersStyle");

            var foramtDecimal = new CellValueFormat("0.00");
            // Only the amount column (column 4) receives a number format. For 3 records the format
            // covers rows 1–5.
            worksheet.Cells[1, 4, recordCount, 4].SetFormat(foramtDecimal);

            worksheet.Columns[0, 4].AutoFitWidth();

            exportFile(workbook, PAYMENTS_FILE_NAME);

            return exportFile(workbook, PAYMENTS_FILE_NAME);
        }

        /// <summary>
        /// Writes the workbook as .xlsx to the cache directory under the given name and returns the
        /// full path.
        /// </summary>
        private static string exportFile(Workbook workbook, string fileName)
        {
            var path = Path.Combine(FileSystem.CacheDirectory, fileName);
            // File.Delete does nothing when no file exists at the path. FileMode.Create would
            // truncate an existing file in any case.
            File.Delete(path);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            using (Stream stream = new FileStream(path, FileMode.Create))
            {
                formatProvider.Export(workbook, stream);
            }

            return path;
        }
    }
}
