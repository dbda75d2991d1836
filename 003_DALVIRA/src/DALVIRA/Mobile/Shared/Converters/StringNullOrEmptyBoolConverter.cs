/*
 * Converts a bound value to true when its text form is non-empty and to false otherwise.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DALVIRA.Mobile.Shared.Converters
{
    public class StringNullOrEmptyBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Strings are tested directly; any other value is judged by ToString, so null gives
            // false and the number 0 gives true.
            if (value is string localValue)
                return !string.IsNullOrEmpty(localValue);
            else
                return !string.IsNullOrEmpty(value?.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
