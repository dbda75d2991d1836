/*
 * Converts bound string values to double through Common.ConvertToDouble, in one direction only.
 */
using System;
using System.Globalization;
using DALVIRA.Mobile.Shared.Helpers;
using Microsoft.Maui.Controls;

namespace DALVIRA.Mobile.Shared.Converters
{
    public class StringToDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // 0.0 is the fallback: non-string values, including null, and any exception from the
            // conversion all yield it instead of failing the binding.
            double result = 0.0;
            try
            {
                if (value is string strValue)
                {
                    result = Common.ConvertToDouble(strValue);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
