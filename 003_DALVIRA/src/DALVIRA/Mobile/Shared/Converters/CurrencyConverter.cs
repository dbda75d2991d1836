/*
 * Formats decimal text as current-culture currency for display when asked, and parses currency
 * text back to a decimal.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DALVIRA.Mobile.Shared.Converters
{
    public class CurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boolean true parameter turns formatting on; any other parameter passes the
            // value through as it is.
            if (parameter is bool && (bool)parameter)
            {
                if (value == null)
                    return value;

                string valueText = value.ToString();

                // decimal.Parse throws on non-numeric text. Empty text and text containing "$" are
                // returned unchanged.
                if (!valueText.Contains("$") && valueText != "")
                    return decimal.Parse(value.ToString()).ToString("C");
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (decimal.TryParse(value?.ToString(), System.Globalization.NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out decimal result))
            {
                return result;
            }
            return value;
        }
    }
}
