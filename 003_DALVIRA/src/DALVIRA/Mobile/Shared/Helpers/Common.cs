using System.Globalization;

namespace DALVIRA.Mobile.Shared.Helpers
{
    public static class Common
    {
        /// <summary>
        /// Reads an amount as the currency entry shows it ("$1,234.50", "1234.5"). Null, empty or
        /// unreadable text gives 0.
        /// </summary>
        public static double ConvertToDouble(string value)
        {
            if (double.TryParse(value?.Replace("$", ""), NumberStyles.Currency, CultureInfo.CurrentCulture, out double result))
            {
                return result;
            }
            return 0;
        }
    }
}
