// Stand-in for Telerik Document Processing (RadSpreadProcessing), written for this project: a workbook kept in a ClosedXML
// workbook and written as a real .xlsx. Telerik's indexes are 0-based, ClosedXML's 1-based; font sizes are DIP in Telerik, points in ClosedXML.
namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    using System.Globalization;
    using ClosedXML.Excel;
    using Telerik.Documents.Media;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using Telerik.Windows.Documents.Spreadsheet.Utilities;

    public class Workbook
    {
        internal XLWorkbook Book { get; } = new();

        public Workbook() => Worksheets = new WorksheetCollection(this);

        public WorksheetCollection Worksheets { get; }
        public CellStyleCollection Styles { get; } = new();
    }

    public class WorksheetCollection
    {
        readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook) => this.workbook = workbook;

        public Worksheet Add() => new(workbook, workbook.Book.Worksheets.Add($"Sheet{workbook.Book.Worksheets.Count + 1}"));
    }

    public class Worksheet
    {
        readonly IXLWorksheet sheet;

        internal Worksheet(Workbook workbook, IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(workbook, sheet);
            Columns = new Columns(sheet);
        }

        public string Name { get => sheet.Name; set => sheet.Name = value; }
        public Cells Cells { get; }
        public Columns Columns { get; }
    }

    public readonly struct CellIndex
    {
        public CellIndex(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        internal int RowIndex { get; }
        internal int ColumnIndex { get; }
    }

    public class CellRange
    {
        public CellRange(CellIndex fromIndex, CellIndex toIndex) { FromIndex = fromIndex; ToIndex = toIndex; }
        internal CellIndex FromIndex { get; }
        internal CellIndex ToIndex { get; }
    }

    public class Cells
    {
        readonly Workbook workbook;
        readonly IXLWorksheet sheet;

        internal Cells(Workbook workbook, IXLWorksheet sheet) { this.workbook = workbook; this.sheet = sheet; }

        public CellSelection this[int rowIndex, int columnIndex] => this[rowIndex, columnIndex, rowIndex, columnIndex];
        public CellSelection this[CellRange cellRange] =>
            this[cellRange.FromIndex.RowIndex, cellRange.FromIndex.ColumnIndex, cellRange.ToIndex.RowIndex, cellRange.ToIndex.ColumnIndex];
        public CellSelection this[int fromRowIndex, int fromColumnIndex, int toRowIndex, int toColumnIndex] =>
            new(workbook, sheet.Range(fromRowIndex + 1, fromColumnIndex + 1, toRowIndex + 1, toColumnIndex + 1));
    }

    public class CellSelection
    {
        readonly Workbook workbook;
        readonly IXLRange range;

        internal CellSelection(Workbook workbook, IXLRange range) { this.workbook = workbook; this.range = range; }

        /// <summary>Parses the text as typed into a cell: a number or a date becomes one, anything else stays text.</summary>
        public void SetValue(string value)
        {
            // A text that starts with "=" is stored as plain text here, while Telerik's
            // SetValue(string) turns it into a formula.
            if (double.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out double number))
                SetValue(number);
            else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date))
                SetValue(date);
            else
                range.Value = value;
        }

        public void SetValue(double value) => range.Value = value;
        public void SetValue(DateTime value) => range.Value = value;

        public void SetStyleName(string styleName)
        {
            // The style's values are copied into the range at this call, so a later change to the
            // CellStyle does not reach these cells. In Telerik, cells keep the style by name.
            var style = workbook.Styles[styleName];
            if (style.Fill is PatternFill fill)
                range.Style.Fill.BackgroundColor = fill.Color.ToXLColor();
            if (style.ForeColor != null)
                range.Style.Font.FontColor = style.ForeColor.LocalValue.ToXLColor();
            range.Style.Font.FontSize = UnitHelper.DipToPoint(style.FontSize);
            SetHorizontalAlignment(style.HorizontalAlignment);
        }

        public void SetFormat(CellValueFormat format) => range.Style.NumberFormat.Format = format.FormatString;

        public void SetHorizontalAlignment(RadHorizontalAlignment horizontalAlignment) =>
            range.Style.Alignment.Horizontal = Enum.Parse<XLAlignmentHorizontalValues>(horizontalAlignment.ToString());
    }

    public class Columns
    {
        readonly IXLWorksheet sheet;

        internal Columns(IXLWorksheet sheet) => this.sheet = sheet;

        public ColumnSelection this[int fromIndex, int toIndex] => new(sheet.Columns(fromIndex + 1, toIndex + 1));
    }

    public class ColumnSelection
    {
        readonly IXLColumns columns;

        internal ColumnSelection(IXLColumns columns) => this.columns = columns;

        public void AutoFitWidth() => columns.AdjustToContents();
    }

    public class CellValueFormat
    {
        public CellValueFormat(string formatString) => FormatString = formatString;
        internal string FormatString { get; }
    }

    /// <summary>
    /// Only three of Telerik's alignments are defined here, while Telerik also has Right, Justify
    /// and others. Each name is mapped by Enum.Parse onto ClosedXML's value of the same name.
    /// </summary>
    public enum RadHorizontalAlignment { General, Left, Center }

    public interface IFill { }

    public class PatternFill : IFill
    {
        PatternFill(Color color) => Color = color;
        internal Color Color { get; }

        public static PatternFill CreateSolidFill(Color color) => new(color);
    }

    static class ColorExtensions
    {
        // Telerik colours made with an initializer leave A at 0: only R, G, B are meant.
        internal static XLColor ToXLColor(this Color color) => XLColor.FromArgb(color.R, color.G, color.B);
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.PropertySystem
{
    using Telerik.Documents.Common.Model;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.Utilities;

    public enum CellStyleCategory { Custom }

    public class CellStyle
    {
        public IFill Fill { get; set; }
        public ThemableColor ForeColor { get; set; }
        public double FontSize { get; set; } = UnitHelper.PointToDip(11);
        public RadHorizontalAlignment HorizontalAlignment { get; set; }
    }

    public class CellStyleCollection
    {
        readonly Dictionary<string, CellStyle> styles = new();

        internal CellStyle this[string styleName] => styles[styleName];

        // the app's call names its third argument autoUpdate
        public CellStyle Add(string styleName, CellStyleCategory category = CellStyleCategory.Custom, bool autoUpdate = true) =>
            styles[styleName] = new CellStyle();
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Utilities
{
    public static class UnitHelper
    {
        public static double PointToDip(double points) => points * 96 / 72;
        internal static double DipToPoint(double dips) => dips * 72 / 96;
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders
{
    using Telerik.Windows.Documents.Spreadsheet.Model;

    public interface IWorkbookFormatProvider
    {
        void Export(Workbook workbook, Stream output);
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.Model;

    public class XlsxFormatProvider : IWorkbookFormatProvider
    {
        // a saved ClosedXML workbook reads its next save from the stream it was saved to: save copies, so the workbook can be exported again
        public void Export(Workbook workbook, Stream output)
        {
            using var book = new ClosedXML.Excel.XLWorkbook();
            foreach (var sheet in workbook.Book.Worksheets)
                sheet.CopyTo(book, sheet.Name);
            book.SaveAs(output);
        }
    }
}
