/*
 * Builds PDF reports of transactions or payments as one borderless, auto-fit table, saves them to
 * the app cache directory and returns the path. Each export adds a header row, then one detail row
 * per transaction through PDFHelperExtensions, and adds another header row after every 22 detail
 * rows. The table is then placed into a new document with InsertTable before exportFile writes it
 * out. Alternating row shading comes from the helpers' shared flag, which each header row resets.
 */
using NorriMex.AppWebApi;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Model.Editing;
using Telerik.Windows.Documents.Fixed.Model.Editing.Flow;
using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;
using Border = Telerik.Windows.Documents.Fixed.Model.Editing.Border;

namespace GalbeRel.Views.Transactions.TransactionsSubMenu;


public class TransactionsPdf
{
    const string PAYMENTS_FILE_NAME = "payments.pdf";
    const string TRANSACTIONS_FILE_NAME = "transactions.pdf";


    public static string ExportTransactions(IEnumerable<WebTransaction> webTransactions)
    {
        // The counter starts at 1 and rises after each detail row. When it reaches 23, a header
        // row is added and the counter resets, so the pattern is rows 1–22, header, rows 23–44,
        // header, and so on.
        int itemCount = 1;
        int maxInvoiceItemCountOnPage = 23; // number of rows per page

        var table = new Table();
        // One no-line border is reused for the table and for all four sides of every cell.
        var border = new Border(BorderStyle.None);
        table.Borders = new TableBorders(border);

        TableCellBorders cellBorders = new TableCellBorders(border, border, border, border);
        table.DefaultCellProperties.Borders = cellBorders;
        // Zero spacing with collapsed borders leaves no gaps between cells, so the shaded rows
        // form continuous bands.
        table.BorderSpacing = 0;
        table.DefaultCellProperties.Padding = new Telerik.Documents.Primitives.Thickness(5);
        table.BorderCollapse = BorderCollapse.Collapse;
        table.LayoutType = TableLayoutType.AutoFit;
        table.Rows.AddTransactionHeaderRow();


        foreach (var item in webTransactions)
        {
            table.Rows.AddTransactionDetailRow(item);

            itemCount++;

            // next page, so print headers for table.
            if (itemCount == maxInvoiceItemCountOnPage)
            {
                // If the transaction count is an exact multiple of 22, the table ends on this
                // header row with no detail rows after it.
                table.Rows.AddTransactionHeaderRow();
                itemCount = 1;
            }
        }

        var document = new RadFixedDocument();
        document.InsertTable(table);
        return exportFile(document, TRANSACTIONS_FILE_NAME);
    }


    public static string ExportPayment(IEnumerable<WebTransaction> webTransactions)
    {
        int itemCount = 1;
        int maxInvoiceItemCountOnPage = 23; // number of rows per page

        var table = new Table();
        var border = new Border(BorderStyle.None);
        table.Borders = new TableBorders(border);

        TableCellBorders cellBorders = new TableCellBorders(border, border, border, border);
        table.DefaultCellProperties.Borders = cellBorders;
        table.BorderSpacing = 0;
        table.DefaultCellProperties.Padding = new Telerik.Documents.Primitives.Thickness(5);
        table.BorderCollapse = BorderCollapse.Collapse;
        table.LayoutType = TableLayoutType.AutoFit;

        table.Rows.AddPaymentHeaderRow();

        foreach (var item in webTransactions)
        {
            table.Rows.AddPaymentDetailRow(item);

            itemCount++;

            // next page, so print headers for table.
            if (itemCount == maxInvoiceItemCountOnPage)
            {
                table.Rows.AddPaymentHeaderRow();
                itemCount = 1;
            }
        }

        var document = new RadFixedDocument();
        document.InsertTable(table);
        return exportFile(document, PAYMENTS_FILE_NAME);
    }

    // General export file helper used to Export PDF document
    static string exportFile(RadFixedDocument document, string fileName)
    {
        // The path stays empty only if an exception is raised, and the catch below rethrows that
        // exception unchanged.
        string path = string.Empty;
        try
        {
            PdfFormatProvider provider = new PdfFormatProvider();
            path = Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, fileName);
            // File.OpenWrite does not truncate an existing file, so deleting it first stops a
            // shorter new PDF from keeping leftover bytes of the old one.
            System.IO.File.Delete(path);
            using (Stream output = File.OpenWrite(path))
            {
                provider.Export(document, output);
            }
        }
        catch (Exception)
        {
            throw;
        }

        return (path);
    }
}
