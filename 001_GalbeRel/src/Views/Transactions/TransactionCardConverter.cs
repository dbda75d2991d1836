/*
 * Binding converter that yields true only when the value converts to the integer 6 or 7, and false
 * otherwise. Converting back is not supported.
 */
using System;
using System.Globalization;

namespace GalbeRel.Views.Transactions
{
    public class TransactionTranVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A null value converts to 0 and so gives false. A value that cannot convert
                // throws, and the empty catch turns that into false.
                var x = System.Convert.ToInt32(value);

                if (x == 6 || x == 7)
                    return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
