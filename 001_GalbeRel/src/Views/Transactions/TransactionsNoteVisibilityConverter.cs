/*
 * Gives true only when the bound value is the boolean true, so null, false, strings and numbers
 * all give false; converting back throws.
 */
using System;
using System.Globalization;

namespace GalbeRel.Views.Transactions
{
    public class TransactionsNoteVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
