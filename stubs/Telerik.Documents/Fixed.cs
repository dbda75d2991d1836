// Stand-in for Telerik Document Processing (RadPdfProcessing), written for this project: a fixed document holding tables,
// laid out and written as a real PDF through PDFsharp. Model lengths are DIP; PDF points = DIP x 0.75.
namespace Telerik.Windows.Documents.Fixed.Model.ColorSpaces
{
    public abstract class ColorBase { }

    public class RgbColor : ColorBase
    {
        public RgbColor(byte r, byte g, byte b) { R = r; G = g; B = b; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
    }

    public static class RgbColors
    {
        public static RgbColor White => new(255, 255, 255);
    }
}

namespace Telerik.Windows.Documents.Fixed.Model
{
    using Telerik.Documents.Primitives;
    using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;

    /// <summary>
    /// This holds no pages, only the inserted tables with their page settings, and pages are made
    /// only when PdfFormatProvider exports. Telerik's document holds its pages, which its editor
    /// fills.
    /// </summary>
    public class RadFixedDocument
    {
        /// <summary>The tables inserted by editors, each with the page size and margins of its section.</summary>
        internal List<(Table Table, Size PageSize, Thickness PageMargins)> Content { get; } = new();
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Editing.Flow
{
    public enum HorizontalAlignment { Left, Center, Right }
}

namespace Telerik.Windows.Documents.Fixed.Model.Editing
{
    using Telerik.Documents.Core.Fonts;
    using Telerik.Documents.Primitives;
    using Telerik.Windows.Documents.Fixed.Model.ColorSpaces;
    using Telerik.Windows.Documents.Fixed.Model.Editing.Flow;
    using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;

    /// <summary>
    /// This editor is not disposable, and each table is stored at once with the current section's
    /// size and margins. Telerik's editor is IDisposable and completes its content in the document
    /// when disposed.
    /// </summary>
    public class RadFixedDocumentEditor
    {
        readonly RadFixedDocument document;

        public RadFixedDocumentEditor(RadFixedDocument document) => this.document = document;

        public SectionProperties SectionProperties { get; } = new();

        public void InsertTable(Table table) => document.Content.Add((table, SectionProperties.PageSize, SectionProperties.PageMargins));
    }

    public class SectionProperties
    {
        public Size PageSize { get; set; }
        public Thickness PageMargins { get; set; }
    }

    public class GraphicProperties
    {
        public ColorBase FillColor { get; set; } = new RgbColor(0, 0, 0);
    }

    public enum BorderStyle { None }

    public class Border
    {
        public Border(BorderStyle borderStyle) => BorderStyle = borderStyle;
        internal BorderStyle BorderStyle { get; }
    }

    /// <summary>A paragraph of text runs; each run keeps the font and the fill colour it was inserted with.</summary>
    public class Block
    {
        /// <summary>
        /// Every run is measured and drawn at this fixed size, which is 9 pt through K. Telerik's
        /// Block lets the font size be set through its text properties.
        /// </summary>
        internal const double FontSize = 12;
        internal List<(FontFamily Family, FontStyle Style, FontWeight Weight, ColorBase Color, string Text)> Runs { get; } = new();

        public HorizontalAlignment HorizontalAlignment { get; set; }
        public GraphicProperties GraphicProperties { get; } = new();

        public void InsertText(FontFamily fontFamily, FontStyle fontStyle, FontWeight fontWeight, string text) =>
            Runs.Add((fontFamily, fontStyle, fontWeight, GraphicProperties.FillColor, text ?? ""));
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Editing.Collections
{
    using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;

    public class TableRowCollection
    {
        internal List<TableRow> Items { get; } = new();
        public TableRow AddTableRow() { var row = new TableRow(); Items.Add(row); return row; }
    }

    public class TableCellCollection
    {
        internal List<TableCell> Items { get; } = new();
        public TableCell AddTableCell() { var cell = new TableCell(); Items.Add(cell); return cell; }
    }

    public class BlockCollection
    {
        internal List<Block> Items { get; } = new();
        public Block AddBlock() { var block = new Block(); Items.Add(block); return block; }
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Editing.Tables
{
    using Telerik.Documents.Primitives;
    using Telerik.Windows.Documents.Fixed.Model.ColorSpaces;
    using Telerik.Windows.Documents.Fixed.Model.Editing.Collections;

    public enum BorderCollapse { Collapse }

    /// <summary>
    /// Only AutoFit is defined here, and PdfFormatProvider auto-fits every table. Telerik also has
    /// FixedWidth.
    /// </summary>
    public enum TableLayoutType { AutoFit }

    public class TableBorders
    {
        public TableBorders(Border all) => All = all;
        internal Border All { get; }
    }

    public class TableCellBorders
    {
        public TableCellBorders(Border left, Border top, Border right, Border bottom) => Sides = new[] { left, top, right, bottom };
        internal Border[] Sides { get; }
    }

    public class TableCellProperties
    {
        public TableCellBorders Borders { get; set; }
        public Thickness? Padding { get; set; }
    }

    /// <summary>A table whose columns take their content's width, shrunk to the page when wider (no borders are drawn: all are BorderStyle.None).</summary>
    public class Table
    {
        public TableBorders Borders { get; set; }
        public TableCellProperties DefaultCellProperties { get; } = new();
        public double BorderSpacing { get; set; }
        public BorderCollapse BorderCollapse { get; set; }
        public TableLayoutType LayoutType { get; set; }
        public TableRowCollection Rows { get; } = new();
    }

    public class TableRow
    {
        public TableCellCollection Cells { get; } = new();
    }

    public class TableCell
    {
        public Thickness? Padding { get; set; }
        public ColorBase Background { get; set; }
        public BlockCollection Blocks { get; } = new();
    }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf
{
    using PdfSharp.Drawing;
    using PdfSharp.Fonts;
    using PdfSharp.Pdf;
    using Telerik.Documents.Primitives;
    using Telerik.Windows.Documents.Fixed.Model;
    using Telerik.Windows.Documents.Fixed.Model.ColorSpaces;
    using Telerik.Windows.Documents.Fixed.Model.Editing;
    using Telerik.Windows.Documents.Fixed.Model.Editing.Flow;
    using Telerik.Windows.Documents.Fixed.Model.Editing.Tables;

    public class PdfFormatProvider
    {
        const double K = 0.75; // DIP -> PDF points

        static PdfFormatProvider() => GlobalFontSettings.FontResolver ??= new SansFontResolver();

        public void Export(RadFixedDocument document, Stream output)
        {
            var pdf = new PdfDocument();
            // Each table starts on a fresh page, because Write opens its first page itself.
            // Telerik's editor flows consecutive tables one after another on the same page.
            foreach (var (table, size, margins) in document.Content)
                Write(pdf, table, size, margins);
            pdf.Save(output, false);
        }

        record Segment(XFont Font, XColor Color, string Text);
        record Line(List<Segment> Segments, double Width, double Height);

        static void Write(PdfDocument pdf, Table table, Size size, Thickness margins)
        {
            using var measure = XGraphics.CreateMeasureContext(new XSize(size.Width * K, size.Height * K), XGraphicsUnit.Point, XPageDirection.Downwards);
            var rows = table.Rows.Items;
            int columns = rows.Count == 0 ? 0 : rows.Max(r => r.Cells.Items.Count);
            Thickness Pad(TableCell cell) => cell.Padding ?? table.DefaultCellProperties.Padding ?? default;

            // auto-fit: each column as wide as its widest unbroken content, shrunk toward its longest word when the page is narrower
            double[] preferred = new double[columns], minimum = new double[columns];
            foreach (var row in rows)
                for (int i = 0; i < row.Cells.Items.Count; i++)
                {
                    var cell = row.Cells.Items[i];
                    double pad = (Pad(cell).Left + Pad(cell).Right) * K;
                    foreach (var block in cell.Blocks.Items)
                    {
                        preferred[i] = Math.Max(preferred[i], pad + Wrap(measure, block, double.MaxValue).Select(l => l.Width).DefaultIfEmpty().Max());
                        minimum[i] = Math.Max(minimum[i], pad + Wrap(measure, block, 0).Select(l => l.Width).DefaultIfEmpty().Max());
                    }
                }
            double available = (size.Width - margins.Left - margins.Right) * K, sumPreferred = preferred.Sum(), sumMinimum = minimum.Sum();
            double[] widths = sumPreferred <= available ? preferred
                : sumMinimum >= available ? minimum.Select(m => m * available / sumMinimum).ToArray()
                : preferred.Select((p, i) => minimum[i] + (p - minimum[i]) * (available - sumMinimum) / (sumPreferred - sumMinimum)).ToArray();

            XGraphics gfx = null;
            double y = 0, top = margins.Top * K, bottom = (size.Height - margins.Bottom) * K;
            foreach (var row in rows)
            {
                var cells = row.Cells.Items.Select((cell, i) => (cell, pad: Pad(cell), lines: cell.Blocks.Items
                    .Select(b => (b.HorizontalAlignment, lines: Wrap(measure, b, widths[i] - (Pad(cell).Left + Pad(cell).Right) * K))).ToList())).ToList();
                double height = cells.Count == 0 ? 0 : cells.Max(c => (c.pad.Top + c.pad.Bottom) * K + c.lines.Sum(b => b.lines.Sum(l => l.Height)));
                if (gfx == null || (y + height > bottom && y > top))
                {
                    gfx?.Dispose();
                    var page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(size.Width * K);
                    page.Height = XUnit.FromPoint(size.Height * K);
                    gfx = XGraphics.FromPdfPage(page);
                    y = top;
                }
                double x = margins.Left * K;
                for (int i = 0; i < cells.Count; i++)
                {
                    var (cell, pad, blocks) = cells[i];
                    if (cell.Background is RgbColor background)
                        gfx.DrawRectangle(new XSolidBrush(ToXColor(background)), x, y, widths[i], height);
                    double contentWidth = widths[i] - (pad.Left + pad.Right) * K, lineY = y + pad.Top * K;
                    foreach (var (alignment, lines) in blocks)
                        foreach (var line in lines)
                        {
                            double lineX = x + pad.Left * K + alignment switch
                            {
                                HorizontalAlignment.Center => (contentWidth - line.Width) / 2,
                                HorizontalAlignment.Right => contentWidth - line.Width,
                                _ => 0,
                            };
                            foreach (var segment in line.Segments)
                            {
                                gfx.DrawString(segment.Text, segment.Font, new XSolidBrush(segment.Color), lineX, lineY, XStringFormats.TopLeft);
                                lineX += gfx.MeasureString(segment.Text, segment.Font).Width;
                            }
                            lineY += line.Height;
                        }
                    x += widths[i];
                }
                y += height;
            }
            gfx?.Dispose();
        }

        /// <summary>Breaks a block's runs into lines no wider than width (a single word wider than that keeps a line of its own).</summary>
        static List<Line> Wrap(XGraphics gfx, Block block, double width)
        {
            var lines = new List<Line>();
            var segments = new List<Segment>();
            double x = 0, height = 0;
            foreach (var run in block.Runs)
            {
                var font = new XFont(run.Family.Name, Block.FontSize * K,
                    (run.Weight.IsBold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (run.Style.IsItalic ? XFontStyleEx.Italic : XFontStyleEx.Regular));
                var color = ToXColor(run.Color);
                string[] words = run.Text.Split(' ');
                for (int i = 0; i < words.Length; i++)
                {
                    string text = i > 0 ? " " + words[i] : words[i];
                    double w = gfx.MeasureString(text, font).Width;
                    if (i > 0 && x + w > width)
                    {
                        lines.Add(new Line(segments, x, height));
                        (segments, x, height, text) = (new List<Segment>(), 0, 0, words[i]);
                        w = gfx.MeasureString(text, font).Width;
                    }
                    if (segments.Count > 0 && segments[^1].Font == font)
                        segments[^1] = segments[^1] with { Text = segments[^1].Text + text };
                    else
                        segments.Add(new Segment(font, color, text));
                    x += w;
                    height = Math.Max(height, font.GetHeight());
                }
            }
            if (segments.Count > 0)
                lines.Add(new Line(segments, x, height));
            return lines;
        }

        static XColor ToXColor(ColorBase color) => color is RgbColor rgb ? XColor.FromArgb(rgb.R, rgb.G, rgb.B) : XColors.Black;

        /// <summary>Every family (Helvetica, Helvetica-Bold, ...) in Liberation Sans, Helvetica's metric twin, from the Debian fonts-liberation package; italic simulated.</summary>
        sealed class SansFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) =>
                new(bold || familyName.Contains("Bold", StringComparison.OrdinalIgnoreCase) ? "LiberationSans-Bold" : "LiberationSans-Regular", false, italic);

            public byte[] GetFont(string faceName)
            {
                const string fonts = "/usr/share/fonts";
                string path = Directory.Exists(fonts) ? Directory.EnumerateFiles(fonts, faceName + ".ttf", SearchOption.AllDirectories).FirstOrDefault() : null;
                return File.ReadAllBytes(path ?? throw new FileNotFoundException($"{faceName}.ttf is not under {fonts}: install the Debian package fonts-liberation."));
            }
        }
    }
}
