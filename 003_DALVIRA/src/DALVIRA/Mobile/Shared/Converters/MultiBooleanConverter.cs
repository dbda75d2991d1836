/*
 * Combines several bound values into one boolean that is true when any of them is a true bool.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;

namespace DALVIRA.Mobile.Shared.Converters
{
    public class MultiBooleanConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Non-bool values are skipped, and an empty array gives false.
            return values.Where(x => x is bool).Any(value => (bool)value);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
