/*
 * Builds the styled rows and cells for the transaction and payment PDF tables, and places a
 * finished table into a landscape A5 document. Header-row methods add a blue header row and
 * detail-row methods add one row per transaction. Both build each column through AddHeaderCell or
 * AddDetailCell. Detail-row shading depends on the static _useAlternateColor flag: every header
 * row resets it to true and every detail row flips it after adding its cells, so rows must be
 * added in display order. InsertTable is called last, once the table holds all its rows.
 */
using NorriMex.AppWebApi;
using Telerik.Documents.Core.Fonts;
using Telerik.Documents.Primitives;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Model.ColorSpaces;
using Telerik.Windows.Documents.Fixed.Model.Editing;
using Telerik.Windows.Documents.Fixed.Model.Editing.Collections;
using Telerik.Windows.Documents.Fixed.Model.Editing.Flow;
using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;
using Telerik.Windows.Documents.Model;
using HorizontalAlignment = Telerik.Windows.Documents.Fixed.Model.Editing.Flow.HorizontalAlignment;
using FontWeights = Telerik.Documents.Core.Fonts.FontWeights;
using Size = Telerik.Documents.Primitives.Size;
using Thickness = Telerik.Documents.Primitives.Thickness;

namespace GalbeRel.Views.Transactions.TransactionsSubMenu;

public static class PDFHelperExtensions
{

    /// <summary>
    /// This flag is shared by every table built through these methods, not kept per table. When it
    /// is true, the next detail row's cells get a light grey background. Because it starts true,
    /// the first detail row is shaded even if no header row came first.
    /// </summary>
    static bool _useAlternateColor = true;

    public static void InsertTable(this RadFixedDocument document, Telerik.Windows.Documents.Fixed.Model.Editing.Tables.Table table)
    {
        // A new editor is made over the given document. The section properties below must be set
        // before InsertTable so that the table's pages use them.
        RadFixedDocumentEditor editor = new RadFixedDocumentEditor(document);

        //Set the page size: set A5 with Horizontal (landscape) orientation
        Size size = PaperTypeConverter.ToSize(PaperTypes.A5);
        editor.SectionProperties.PageMargins = new Thickness(50);
        // A5 comes back in portrait, so passing Height as the width and Width as the height gives
        // a landscape page. The 50-unit margin applies on all four sides.
        editor.SectionProperties.PageSize = new Size(size.Height, size.Width);

        // insert the table in the file
        editor.InsertTable(table);
    }

    public static void AddTransactionDetailRow(this TableRowCollection tableRowCollection, WebTransaction item)
    {
        TableRow row = tableRowCollection.AddTableRow();
        // A missing date prints as the default DateTime, 01/01/0001. The nine cells must stay in
        // the same order as the headers in AddTransactionHeaderRow.
        row.AddDetailCell(item.Date.GetValueOrDefault().ToString("MM/dd/yyyy"), HorizontalAlignment.Center);
        row.AddDetailCell(item.RefNo, HorizontalAlignment.Left);
        row.AddDetailCell(item.Desc);
        row.AddDetailCell(item.Type ?? "", HorizontalAlignment.Center);
        row.AddDetailCell(item.Loc.ToString(), HorizontalAlignment.Right);
        row.AddDetailCell(item.SaleType ?? "", HorizontalAlignment.Center);
        row.AddDetailCell(item.Qty.GetValueOrDefault().ToString("N2"), HorizontalAlignment.Right);
        // Unit price keeps five decimals while quantity and total keep two, so 3.5 prints here as
        // 3.50000.
        row.AddDetailCell(item.UnitPrice.GetValueOrDefault().ToString("N5"), HorizontalAlignment.Right);
        row.AddDetailCell(item.PriceTotal.GetValueOrDefault().ToString("N2"), HorizontalAlignment.Right);
        // The flag flips after the cells are added. In each run after a header, the first, third
        // and fifth detail rows are shaded and the second and fourth are not.
        _useAlternateColor = !_useAlternateColor;
    }

    public static void AddTransactionHeaderRow(this TableRowCollection tableRowCollection)
    {
        TableRow headerRow = tableRowCollection.AddTableRow();
        headerRow.AddHeaderCell("Date", HorizontalAlignment.Center);
        headerRow.AddHeaderCell("Reference No.");
        headerRow.AddHeaderCell("Description");
        headerRow.AddHeaderCell("Status", HorizontalAlignment.Center);
        headerRow.AddHeaderCell("Location", HorizontalAlignment.Right);
        headerRow.AddHeaderCell("Type", HorizontalAlignment.Center);
        headerRow.AddHeaderCell("Quantity", HorizontalAlignment.Right);
        headerRow.AddHeaderCell("Price", HorizontalAlignment.Right);
        headerRow.AddHeaderCell("Amount", HorizontalAlignment.Right);
        // Resetting here shades the first detail row after every repeated header, whatever shading
        // the previous block ended on.
        _useAlternateColor = true;
    }

    public static void AddPaymentHeaderRow(this TableRowCollection tableRowCollection)
    {
        TableRow headerRow = tableRowCollection.AddTableRow();
        headerRow.AddHeaderCell("Date", HorizontalAlignment.Center);
        headerRow.AddHeaderCell("Reference No.");
        headerRow.AddHeaderCell("Status", HorizontalAlignment.Center);
        headerRow.AddHeaderCell("Check Number", HorizontalAlignment.Right);
        headerRow.AddHeaderCell("Amount", HorizontalAlignment.Right);
        _useAlternateColor = true;
    }

    public static void AddPaymentDetailRow(this TableRowCollection tableRowCollection, WebTransaction item)
    {
        TableRow row = tableRowCollection.AddTableRow();
        row.AddDetailCell(item.Date.GetValueOrDefault().ToString("MM/dd/yyyy"), HorizontalAlignment.Center);
        row.AddDetailCell(item.RefNo, HorizontalAlignment.Left);
        // The Type value fills the column headed Status, the same way the transaction layout does.
        row.AddDetailCell(item.Type ?? "", HorizontalAlignment.Center);
        row.AddDetailCell(item.CheckNo ?? "", HorizontalAlignment.Right);
        row.AddDetailCell(item.PriceTotal.GetValueOrDefault().ToString("N2"), HorizontalAlignment.Right);
        _useAlternateColor = !_useAlternateColor;
    }

    /// <summary>
    /// Header cells always get a fixed blue background. The default alignment is left, which the
    /// Reference No. and Description headers rely on.
    /// </summary>
    public static void AddHeaderCell(this TableRow row, string text, HorizontalAlignment textAlignment = HorizontalAlignment.Left)
    {
        TableCell cell = row.Cells.AddTableCell();
        cell.Padding = new Thickness(7);
        // This is the same blue as the header fill in the Excel export.
        cell.Background = new RgbColor(41, 128, 186);
        Block block = cell.Blocks.AddBlock();
        block.HorizontalAlignment = textAlignment;
        block.GraphicProperties.FillColor = RgbColors.White;
        // The block's FillColor is set before InsertText so the inserted text is drawn in white.
        // The header text is bold and italic.
        block.InsertText(new FontFamily("Helvetica-Bold"), FontStyles.Italic, FontWeights.Bold, text);
    }

    /// <summary>
    /// Detail cells differ from header cells in three ways: shading comes from the shared flag, the
    /// text is dark grey instead of white, and the font is regular Helvetica instead of bold
    /// italic.
    /// </summary>
    public static void AddDetailCell(this TableRow row, string text, HorizontalAlignment textAlignment = HorizontalAlignment.Left)
    {
        TableCell cell = row.Cells.AddTableCell();
        cell.Padding = new Thickness(7);
        // Unshaded cells get no background at all rather than white.
        if (_useAlternateColor)
        {
            cell.Background = new RgbColor(245, 245, 245);
        }
        Block block = cell.Blocks.AddBlock();
        block.HorizontalAlignment = textAlignment;
        block.GraphicProperties.FillColor = new RgbColor(80, 80, 80);
        block.InsertText(new FontFamily("Helvetica"), FontStyles.Normal, FontWeights.Normal, text);
    }
}
