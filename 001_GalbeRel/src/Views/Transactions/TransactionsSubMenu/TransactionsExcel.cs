/*
 * Builds an .xlsx workbook for either transactions or payments, writes it to the app cache
 * directory and returns the file path. Each export fills one worksheet, with headers in row 0 and
 * one row per transaction from row 1. It then applies a named header style, column number formats
 * and auto-fit widths, and hands the workbook to exportFile. The transaction export passes
 * preformatted strings for every cell, while the payment export passes the date and amount as
 * typed values.
 */
using NorriMex.AppWebApi;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

namespace GalbeRel.Views.Transactions.TransactionsSubMenu;

public class TransactionsExcel
{
    /// <summary>
    /// Because the names are fixed, each export replaces the previous file of its kind in the cache
    /// directory.
    /// </summary>
    const string PAYMENTS_FILE_NAME = "payments.xlsx";
    const string TRANSACTIONS_FILE_NAME = "transactions.xlsx";

    /// <summary>
    /// Returns the full path of the written file. An empty sequence still produces a workbook that
    /// holds only the header row.
    /// </summary>
    public static string ExportTransactions(IEnumerable<WebTransaction> webTransactions)
    {
        var workbook = new Workbook();
        var worksheet = workbook.Worksheets.Add();

        int rowIndex = 0;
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
        rowIndex++;

        foreach (var transaction in webTransactions)
        {
            // Dates are written as MM/dd/yyyy strings, so a missing date becomes 01/01/0001 rather
            // than an empty cell.
            worksheet.Cells[rowIndex, 0].SetValue(transaction.Date.GetValueOrDefault().ToString("MM/dd/yyyy"));
            worksheet.Cells[rowIndex, 1].SetValue(transaction.RefNo);
            worksheet.Cells[rowIndex, 2].SetValue(transaction.Desc);
            worksheet.Cells[rowIndex, 3].SetValue(transaction.Type ?? "");
            worksheet.Cells[rowIndex, 4].SetValue(transaction.Loc.ToString());
            worksheet.Cells[rowIndex, 5].SetValue(transaction.SaleType ?? "");
            worksheet.Cells[rowIndex, 6].SetValue(transaction.Qty.GetValueOrDefault().ToString("N2"));
            worksheet.Cells[rowIndex, 7].SetValue(transaction.UnitPrice.GetValueOrDefault().ToString("N5"));
            worksheet.Cells[rowIndex, 8].SetValue(transaction.PriceTotal.GetValueOrDefault().ToString("N2"));
            rowIndex++;
        }

        // With 10 transactions, the data fills rows 1 to 10, and the formats below are applied
        // from row 1 through row 12.
        int endRange = webTransactions.Count() + 2;

        // Update Header Cell Style
        CellStyle headerCellStyle =
            workbook.Styles.Add("ColumnHeadersStyle", CellStyleCategory.Custom, autoUpdate: true);
        // The style is added to a workbook created in this call, so its name cannot clash with a
        // style from an earlier export. The fill is the same blue used for the PDF header cells.
        headerCellStyle.Fill = PatternFill.CreateSolidFill(new Telerik.Documents.Media.Color { R = 41, G = 128, B = 186 });
        headerCellStyle.ForeColor = new Telerik.Documents.Common.Model.ThemableColor(Telerik.Documents.Media.Colors.White);
        // Converts 12 points to device-independent pixels: 12 × 96 / 72 = 16.
        headerCellStyle.FontSize = UnitHelper.PointToDip(12);
        headerCellStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
        // Row 0, columns 0 to 8, covers exactly the nine header cells written above.
        worksheet.Cells[0, 0, 0, 8].SetStyleName("ColumnHeadersStyle");

        // Set Date column format
        var dateCellValueFormat = new CellValueFormat("mm/dd/yyyy");
        worksheet.Cells[new CellRange(new CellIndex(1, 0), new CellIndex(endRange, 0))].SetFormat(dateCellValueFormat);

        // Set Quantity, Amount column format
        var numberCellValueFormat = new CellValueFormat("0.00");
        // Columns 6 and 8 hold quantity and total and get two decimals. Price in column 7 gets
        // five decimals, matching the N5 text written above.
        worksheet.Cells[1, 6, endRange, 6].SetFormat(numberCellValueFormat);
        worksheet.Cells[1, 8, endRange, 8].SetFormat(numberCellValueFormat);

        // Set Price column format
        var priceCellValueFormat = new CellValueFormat("0.00000");
        worksheet.Cells[1, 7, endRange, 7].SetFormat(priceCellValueFormat);

        // align Reference No. column to the left
        worksheet.Cells[1, 1, endRange, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

        // Update Column width
        worksheet.Columns[0, 8].AutoFitWidth();

        return (exportFile(workbook, TRANSACTIONS_FILE_NAME));
    }

    public static string ExportPayment(IEnumerable<WebTransaction> webTransactions)
    {
        var workbook = new Workbook();
        var worksheet = workbook.Worksheets.Add();

        int rowIndex = 0;
        worksheet.Name = "Payments";

        worksheet.Cells[rowIndex, 0].SetValue("Date");
        worksheet.Cells[rowIndex, 1].SetValue("Reference No.");
        worksheet.Cells[rowIndex, 2].SetValue("Status");
        worksheet.Cells[rowIndex, 3].SetValue("Check Number");
        worksheet.Cells[rowIndex, 4].SetValue("Amount");
        rowIndex++;

        foreach (var transaction in webTransactions)
        {
            // The date is passed as a typed DateTime here instead of text, and no date format is
            // set on this column in this method.
            worksheet.Cells[rowIndex, 0].SetValue(transaction.Date.GetValueOrDefault());
            worksheet.Cells[rowIndex, 1].SetValue(transaction.RefNo ?? "");
            worksheet.Cells[rowIndex, 2].SetValue(transaction.Type ?? "");
            worksheet.Cells[rowIndex, 3].SetValue(transaction.CheckNo ?? "");
            // A null total is written as 0, so every payment row has a number in the Amount
            // column.
            worksheet.Cells[rowIndex, 4].SetValue(transaction.PriceTotal ?? 0);
            rowIndex++;
        }

        int endRange = webTransactions.Count() + 2;

        // Update Header Cell Style
        CellStyle headerCellStyle =
            workbook.Styles.Add("ColumnHeadersStyle", CellStyleCategory.Custom, autoUpdate: true);
        // This style setup is the same as in ExportTransactions, but it applies to five columns, 0
        // to 4.
        headerCellStyle.Fill = PatternFill.CreateSolidFill(new Telerik.Documents.Media.Color { R = 41, G = 128, B = 186 });
        headerCellStyle.ForeColor = new Telerik.Documents.Common.Model.ThemableColor(Telerik.Documents.Media.Colors.White);
        headerCellStyle.FontSize = UnitHelper.PointToDip(12);
        headerCellStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
        worksheet.Cells[0, 0, 0, 4].SetStyleName("ColumnHeadersStyle");

        // Set Amount column format
        var numberCellValueFormat = new CellValueFormat("0.00");
        worksheet.Cells[1, 4, endRange, 4].SetFormat(numberCellValueFormat);

        // Update Column width
        worksheet.Columns[0, 4].AutoFitWidth();

        // export the Excel workbook
        return (exportFile(workbook, PAYMENTS_FILE_NAME));
    }

    // General export file helper used to Export Excel document
    static string exportFile(Workbook workbook, string fileName)
    {
        // CacheDirectory is the MAUI app's cache folder, and both export kinds write there.
        var path = Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, fileName);
        // File.Delete does nothing when the file is absent, so the first export does not fail
        // here. FileMode.Create below would also truncate an existing file.
        System.IO.File.Delete(path);

        // format provider is used to set the format (.xlsx, .csv, or .txt)
        IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
        using (Stream output = new FileStream(path, System.IO.FileMode.Create))
        {
            // export the Excel document to WorkbookPath
            formatProvider.Export(workbook, output);
        }
        // The path is returned only after the using block has closed the stream, so the file is
        // complete when the caller gets it.
        return path;
    }
}
