using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Appends one BTA request parameter to a query string. A null value (or null list) leaves the
    /// query string unchanged; otherwise "name=value" is appended (escaped, repeated names allowed)
    /// in the forms the BTA interface reads: booleans in lower case, numbers in invariant form,
    /// single dates as milliseconds since 1970-01-01, date lists as UTC "yyyy-MM-dd", lists comma
    /// separated.
    /// </summary>
    internal static class InternalExtensions
    {
        public static string AddValueToQueryString(this string queryString, string name, string value)
        {
            return value == null ? queryString : Selberio.Core.NetExtensionMethods.AddToQueryString(queryString, name, value, true);
        }

        public static string AddValueToQueryString(this string queryString, string name, bool? value)
        {
            return value == null ? queryString : queryString.AddValueToQueryString(name, value.Value.ToString().ToLower());
        }

        public static string AddValueToQueryString(this string queryString, string name, DateTime? value)
        {
            return value == null ? queryString : queryString.AddValueToQueryString(name, value.Value.TotalMillisecondsSince1970Jan1st().ToString(CultureInfo.InvariantCulture));
        }

        public static string AddValueToQueryString<T>(this string queryString, string name, T? value) where T : struct
        {
            return value == null ? queryString : queryString.AddValueToQueryString(name, Convert.ToString(value.Value, CultureInfo.InvariantCulture));
        }

        public static string AddValueToQueryString(this string queryString, string name, IEnumerable<string> values)
        {
            return values == null ? queryString : queryString.AddValueToQueryString(name, values.ToCommaSeparatedString());
        }

        public static string AddValueToQueryString(this string queryString, string name, IEnumerable<DateTime> values)
        {
            return values == null ? queryString : queryString.AddValueToQueryString(name, values.Select(d => d.ToUniversalTime().ToString("yyyy-MM-dd")));
        }

        public static string AddValueToQueryString<T>(this string queryString, string name, IEnumerable<T> values)
        {
            return values == null ? queryString : queryString.AddValueToQueryString(name, values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }
}
