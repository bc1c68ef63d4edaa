// The .NET 7+ static forms the code calls, in their net48 equivalents.
using System.Globalization;

namespace System
{
    internal static class NetFrameworkExtensions
    {
        extension(decimal)
        {
            // NumberStyles.Number accepts a sign, decimal point, thousands separators and
            // surrounding white space, but no exponent or currency symbol: with the invariant
            // culture "-1,234.50" gives -1234.50 and "1e3" fails.
            public static bool TryParse(string s, IFormatProvider provider, out decimal result)
                => decimal.TryParse(s, NumberStyles.Number, provider, out result);
        }

        extension(DateTime)
        {
            // DateTimeStyles.None applies no adjustment to the parsed value.
            public static bool TryParse(string s, IFormatProvider provider, out DateTime result)
                => DateTime.TryParse(s, provider, DateTimeStyles.None, out result);
        }
    }
}
