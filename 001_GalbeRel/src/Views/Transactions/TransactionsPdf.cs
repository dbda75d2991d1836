/*
 * Builds PDF tables of transactions or payments with the Telerik fixed-document model and saves
 * them to the app cache directory. Each export method configures one borderless auto-fit table and
 * adds a header row, then detail rows through the PDFHelperExtensions methods. After every 22
 * detail rows it repeats the header. InsertTable then lays the table onto landscape A5 pages, and
 * exportFile saves the document. Row shading depends on a static flag shared by the extension
 * methods: header rows set it and each detail row flips it, so the first detail row after any
 * header is shaded.
 */
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Model.ColorSpaces;
using Telerik.Windows.Documents.Fixed.Model.Editing;
using Telerik.Windows.Documents.Fixed.Model.Editing.Collections;
using Telerik.Windows.Documents.Fixed.Model.Editing.Flow;
using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;
using NorriMex.AppWebApi;
using System.Collections.Generic;
using System;
using Xamarin.Essentials;
using System.IO;

namespace GalbeRel.Views.Transactions
{
    public class TransactionsPdf
    {
        /// <summary>
        /// The names are fixed, so each export replaces the previous PDF of the same kind in the
        /// cache directory.
        /// </summary>
        private const string PAYMENTS_FILE_NAME = "payments.pdf";
        private const string TRANSACTIONS_FILE_NAME = "transactions.pdf";

        public static string ExportTransactions(IEnumerable<WebTransaction> webTransactions)
        {
            int recordCounter = 1;
            int pageSize = 23;

            var table = new Table();
            // All table and cell edges use BorderStyle.None, so rows are told apart only by the
            // shaded backgrounds set in AddDetailCell.
            var whiteBorder = new Border(BorderStyle.None);
            table.Borders = new TableBorders(whiteBorder);
            table.DefaultCellProperties.Borders = new TableCellBorders(whiteBorder, whiteBorder, whiteBorder, whiteBorder);
            // Zero spacing with collapsed borders lets adjacent cell backgrounds meet without
            // gaps.
            table.BorderSpacing = 0;
            // This 5-unit default padding is overridden by the 7-unit padding that AddHeaderCell
            // and AddDetailCell set on each cell.
            table.DefaultCellProperties.Padding = new Telerik.Documents.Primitives.Thickness(5);
            table.BorderCollapse = BorderCollapse.Collapse;
            table.LayoutType = TableLayoutType.AutoFit;
            // The header row also sets the shading flag, so the first detail row is shaded.
            table.Rows.AddTransactionHeaderRow();

            foreach (var item in webTransactions)
            {
                table.Rows.AddTransactionDetailRow(item);
                recordCounter = recordCounter + 1;

                // The counter starts at 1 and rises once per detail row, so it reaches 23 after 22
                // details. For example, 30 records give a header, 22 details, a header and 8
                // details. Exactly 22 records leave a header as the last row.
                if(recordCounter == pageSize)
                {
                    table.Rows.AddTransactionHeaderRow();
                    recordCounter = 1;
                }
            }

            var document = new RadFixedDocument();
            document.InsertTable(table);

            return exportFile(document, TRANSACTIONS_FILE_NAME);
        }
        /// <summary>
        /// Mirrors ExportTransactions, with the five-column payment header and payment detail rows.
        /// The header repeats on the same 22-row cycle.
        /// </summary>
        public static string ExportPayment(IEnumerable<WebTransaction> webTransactions)
        {
            int recordCounter = 1;
            int pageSize = 23;

            var table = new Table();
            var whiteBorder = new Border(BorderStyle.None);
            table.Borders = new TableBorders(whiteBorder);
            table.DefaultCellProperties.Borders = new TableCellBorders(whiteBorder, whiteBorder, whiteBorder, whiteBorder);
            table.BorderSpacing = 0;
            table.DefaultCellProperties.Padding = new Telerik.Documents.Primitives.Thickness(5);
            table.BorderCollapse = BorderCollapse.Collapse;
            table.LayoutType = TableLayoutType.AutoFit;
            table.Rows.AddPaymentHeaderRow();

            foreach (var item in webTransactions)
            {
                table.Rows.AddPaymentDetailRow(item);
                recordCounter = recordCounter + 1;

                if (recordCounter == pageSize)
                {
                    table.Rows.AddPaymentHeaderRow();
                    recordCounter = 1;
                }
            }

            var document = new RadFixedDocument();
            document.InsertTable(table);

            return exportFile(document, PAYMENTS_FILE_NAME);
        }

        /// <summary>
        /// Saves the document as PDF under the cache directory and returns the full path.
        /// </summary>
        private static string exportFile(RadFixedDocument document, string fileName)
        {
            var savedFilePath = string.Empty;
            try
            {
                PdfFormatProvider provider = new PdfFormatProvider();
                savedFilePath = Path.Combine(FileSystem.CacheDirectory, fileName);
                // File.OpenWrite does not truncate an existing file. Deleting first keeps a
                // shorter new PDF from being followed by leftover bytes of the old one.
                File.Delete(savedFilePath);
                using (Stream output = File.OpenWrite(savedFilePath))
                {
                    provider.Export(document, output);
                }
            }
            catch (Exception)
            {
                // Rethrows the original exception, so any delete, open or write failure reaches
                // the caller.
                throw;
            }

            return savedFilePath;
        }
    }

    public static class PDFHelperExtensions
    {
        /// <summary>
        /// Static and shared by every export. Header rows set it to true, and each detail row reads
        /// it for all of its cells and then flips it.
        /// </summary>
        static bool _useAlternateColor = true;

        public static void InsertTable(this RadFixedDocument document, Table table)
        {
            RadFixedDocumentEditor editor = new RadFixedDocumentEditor(document);

            // The A5 size's height and width are swapped when assigned to PageSize, which gives a
            // landscape page.
            var paperSize = Telerik.Windows.Documents.Model.PaperTypeConverter.ToSize(Telerik.Windows.Documents.Model.PaperTypes.A5);

            editor.SectionProperties.PageMargins = new Telerik.Documents.Primitives.Thickness(50);
            editor.SectionProperties.PageSize = new Telerik.Documents.Primitives.Size(paperSize.Height, paperSize.Width);

            // The editor flows the table across as many pages as it needs, within the 50-unit
            // margins.
            editor.InsertTable(table);
        }

        public static void AddTransactionDetailRow(this TableRowCollection tableRowCollection, WebTransaction item)
        {
            TableRow row = tableRowCollection.AddTableRow();
            // Called as a plain static method rather than through extension syntax. The effect is
            // the same as the row.AddDetailCell calls below.
            AddDetailCell(row, item.Date.GetValueOrDefault().ToString("MM/dd/yyyy"), HorizontalAlignment.Center);
            row.AddDetailCell(item.RefNo);
            row.AddDetailCell(item.Desc);
            row.AddDetailCell(item.Type ?? "", HorizontalAlignment.Center);
            row.AddDetailCell(item.Loc.ToString(), HorizontalAlignment.Right);
            row.AddDetailCell(item.SaleType ?? "", HorizontalAlignment.Center);
            row.AddDetailCell(item.Qty.GetValueOrDefault().ToString("N2"), HorizontalAlignment.Right);
            row.AddDetailCell(item.UnitPrice.GetValueOrDefault().ToString("N5"), HorizontalAlignment.Right);
            row.AddDetailCell(item.PriceTotal.GetValueOrDefault().ToString("N2"), HorizontalAlignment.Right);
            // The flag flips only after all nine cells are added, so every cell in a row shares
            // one background.
            _useAlternateColor = !_useAlternateColor;
        }

        public static void AddTransactionHeaderRow(this TableRowCollection tableRowCollection)
        {
            TableRow row = tableRowCollection.AddTableRow();
            row.AddHeaderCell("Date", HorizontalAlignment.Center);
            row.AddHeaderCell("Reference No.");
            row.AddHeaderCell("Description");
            row.AddHeaderCell("Status", HorizontalAlignment.Center);
            row.AddHeaderCell("Location", HorizontalAlignment.Right);
            row.AddHeaderCell("Type", HorizontalAlignment.Center);
            row.AddHeaderCell("Quantity", HorizontalAlignment.Right);
            row.AddHeaderCell("Price", HorizontalAlignment.Right);
            row.AddHeaderCell("Amount", HorizontalAlignment.Right);

            // Resetting here makes the first detail row after every header, including repeated
            // ones, start with the shaded background.
            _useAlternateColor = true;
        }

        public static void AddPaymentHeaderRow(this TableRowCollection tableRowCollection)
        {
            TableRow row = tableRowCollection.AddTableRow();
            row.AddHeaderCell("Date", HorizontalAlignment.Center);
            row.AddHeaderCell("Reference No.");
            row.AddHeaderCell("Status", HorizontalAlignment.Center);
            row.AddHeaderCell("Check Number", HorizontalAlignment.Right);
            row.AddHeaderCell("Amount", HorizontalAlignment.Right);

            _useAlternateColor = true;
        }

        /// <summary>
        /// Has the same shading behaviour as AddTransactionDetailRow: all five cells read the flag,
        /// which is flipped once at the end.
        /// </summary>
        public static void AddPaymentDetailRow(this TableRowCollection tableRowCollection, WebTransaction item)
        {
            TableRow row = tableRowCollection.AddTableRow();
            row.AddDetailCell(item.Date.GetValueOrDefault().ToString("MM/dd/yyyy"), HorizontalAlignment.Center);
            row.AddDetailCell(item.RefNo);
            row.AddDetailCell(item.Type ?? "", HorizontalAlignment.Center);
            row.AddDetailCell(item.CheckNo ?? "", HorizontalAlignment.Right);
            row.AddDetailCell(item.PriceTotal.GetValueOrDefault().ToString("N2"), HorizontalAlignment.Right);
            _useAlternateColor = !_useAlternateColor;
        }

        /// <summary>
        /// A header cell has a blue background with white bold italic Helvetica-Bold text. Text is
        /// left-aligned unless an alignment is given.
        /// </summary>
        public static void AddHeaderCell(this TableRow row, string text, HorizontalAlignment textAlignment = HorizontalAlignment.Left)
        {
            TableCell cell = row.Cells.AddTableCell();

            cell.Padding = new Telerik.Documents.Primitives.Thickness(7);
            cell.Background = new RgbColor(41, 128, 186);

            Block block = cell.Blocks.AddBlock();
            block.HorizontalAlignment = textAlignment;
            block.GraphicProperties.FillColor = RgbColors.White;
            block.InsertText(new Telerik.Documents.Core.Fonts.FontFamily("Helvetica-Bold"), Telerik.Documents.Core.Fonts.FontStyles.Italic, Telerik.Documents.Core.Fonts.FontWeights.Bold, text);
        }

        /// <summary>
        /// The light grey background is applied only while the flag is true. Otherwise no
        /// background is set, which produces the alternating stripes. Text is dark grey Helvetica.
        /// </summary>
        public static void AddDetailCell(this TableRow row, string text, HorizontalAlignment textAlignment = HorizontalAlignment.Left)
        {
            TableCell cell = row.Cells.AddTableCell();

            cell.Padding = new Telerik.Documents.Primitives.Thickness(7);
            if (_useAlternateColor == true)
            {
                cell.Background = new RgbColor(245, 245, 245);
            }

            Block block = cell.Blocks.AddBlock();
            block.HorizontalAlignment = textAlignment;
            block.GraphicProperties.FillColor = new RgbColor(80, 80, 80);
            block.InsertText(new Telerik.Documents.Core.Fonts.FontFamily("Helvetica"), Telerik.Documents.Core.Fonts.FontStyles.Normal, Telerik.Documents.Core.Fonts.FontWeights.Normal, text);
        }
    }
}
