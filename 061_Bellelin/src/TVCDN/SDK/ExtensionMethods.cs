/*
 * Extension helpers that turn DateTime values to and from milliseconds since the Unix epoch and
 * join names into comma-separated strings.
 */
using Model = Bellelin.TVCDN.SDK.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK
{
    public static class ExtensionMethods
    {
        public static Int64 TotalMillisecondsSince1970Jan1st(this DateTime dateTime)
        {
            // The value is moved to UTC first; ToUniversalTime treats Unspecified as local. The
            // cast truncates, so 1.5 ms past the epoch in UTC gives 1.
            Int64 result = (Int64)((dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);

            return result;
        }

        public static DateTime ToDateTimeWithBase1970Jan1st(this Int64 milliseconds)
        {

            DateTime result = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            result = result.AddMilliseconds(milliseconds);
            // The result is converted to local time, so a value that goes through both helpers
            // comes back with Kind Local.
            return result.ToLocalTime();
        }

        public static String ToCommaSeparatedString(this IEnumerable<Model.BaseEnumeration> enumValues)
        {
            // A comma is added only once the accumulated text is non-empty, so names A and B give
            // "A,B" and an empty sequence gives "".
            String joined = enumValues.Aggregate("", (result, next) => String.Concat(result, string.Format("{0}{1}", string.IsNullOrEmpty(result) ? "" : ",", next.Name)));
            return joined;
        }

        public static String ToCommaSeparatedString(this IEnumerable<String> enumValues)
        {
            String joined = enumValues.Aggregate("", (result, next) => String.Concat(result, string.Format("{0}{1}", string.IsNullOrEmpty(result) ? "" : ",", next)));
            return joined;
        }
    }
}
