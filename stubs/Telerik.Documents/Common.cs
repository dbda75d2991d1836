// Stand-in for Telerik Document Processing, written for this project: the shared types (units, sizes, fonts, colours, paper sizes).
// Lengths are device-independent pixels (DIP, 1/96 inch), as in Telerik's model.
namespace Telerik.Documents.Primitives
{
    public readonly struct Thickness
    {
        public Thickness(double uniformLength) => Left = Top = Right = Bottom = uniformLength;
        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }

    public readonly struct Size
    {
        public Size(double width, double height) { Width = width; Height = height; }
        public double Width { get; }
        public double Height { get; }
    }
}

namespace Telerik.Documents.Core.Fonts
{
    public class FontFamily
    {
        public FontFamily(string familyName) => Name = familyName;
        internal string Name { get; }
    }

    public readonly struct FontStyle
    {
        internal FontStyle(bool italic) => IsItalic = italic;
        internal bool IsItalic { get; }
    }

    public static class FontStyles
    {
        public static FontStyle Normal => new(false);
        public static FontStyle Italic => new(true);
    }

    public readonly struct FontWeight
    {
        internal FontWeight(bool bold) => IsBold = bold;
        internal bool IsBold { get; }
    }

    public static class FontWeights
    {
        public static FontWeight Normal => new(false);
        public static FontWeight Bold => new(true);
    }
}

namespace Telerik.Documents.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    public static class Colors
    {
        public static Color White => new() { A = 255, R = 255, G = 255, B = 255 };
    }
}

namespace Telerik.Documents.Common.Model
{
    using Telerik.Documents.Media;

    public class ThemableColor
    {
        public ThemableColor(Color color) => LocalValue = color;
        internal Color LocalValue { get; }
    }
}

namespace Telerik.Windows.Documents.Model
{
    using Telerik.Documents.Primitives;

    /// <summary>
    /// Only A5 is defined here. Telerik's PaperTypes also lists other standard sizes, such as A4
    /// and Letter.
    /// </summary>
    public enum PaperTypes { A5 }

    public static class PaperTypeConverter
    {
        const double DipPerMm = 96 / 25.4;

        /// <summary>The portrait size of the paper, in DIP.</summary>
        public static Size ToSize(PaperTypes type) => type switch
        {
            PaperTypes.A5 => new Size(148 * DipPerMm, 210 * DipPerMm),
            _ => throw new ArgumentOutOfRangeException(nameof(type)),
        };
    }
}
