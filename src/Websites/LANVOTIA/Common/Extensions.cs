/*
 * Formats dates as day, abbreviated English month and year, and decimals with exactly two places.
 * It uses the invariant culture, so the server's culture never changes the output.
 */
using System;
using System.Globalization;

namespace HC.Web.Common
{
    public static class Extensions
    {
        public static string ToHCDateString(this DateTime date)
        {
            return date.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
        }

        public static string ToHCDateString(this DateTime? date)
        {
            // A null date prints as an empty string.
            return date.HasValue ? date.Value.ToHCDateString() : "";
        }

        public static string ToHCDecimalFormat(this decimal value)
        {
            // For example, 12.5 gives "12.50", and 1234.567 gives "1234.57" with no group
            // separator.
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
