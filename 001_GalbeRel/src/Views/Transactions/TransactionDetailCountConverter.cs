/*
 * Turns any bound value into its text, so 3 becomes "3" and null becomes an empty string;
 * converting back throws NotSupportedException.
 */
using System;
using System.Globalization;

namespace GalbeRel.Views.Transactions
{
    public class TransactionDetailCountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
