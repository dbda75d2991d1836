// Stand-in for CommunityToolkit.Maui's InvertedBoolConverter, written for this project.
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>Turns a bool into its opposite, both ways.</summary>
public class InvertedBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b ? !b : throw new ArgumentException("Value must be a bool", nameof(value));

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
}
