/*
 * Converts between DateTime values and millisecond counts from the Unix epoch, and joins names
 * into one comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Marked Utc so the subtraction and addition below work in UTC.
        /// </summary>
        private static readonly DateTime base1970Jan1st =
            new DateTime(year: 1970, month: 1, day: 1, hour: 0, minute: 0, second: 0, kind: DateTimeKind.Utc);

        /// <summary>
        /// Local and unspecified times are converted to UTC first; the cast drops any fractional
        /// millisecond.
        /// </summary>
        public static long TotalMillisecondsSince1970Jan1st(this DateTime dateTime) =>
            (long) (dateTime.ToUniversalTime() - base1970Jan1st).TotalMilliseconds;

        public static DateTime ToDateTimeWithBase1970Jan1st(this long milliseconds) =>
            ToDateTimeWithBase1970Jan1st(TimeSpan.FromMilliseconds(milliseconds));

        /// <summary>
        /// The sum is converted to local time, so a round trip of a UTC value returns its local
        /// equivalent.
        /// </summary>
        public static DateTime ToDateTimeWithBase1970Jan1st(this TimeSpan timeSpan) =>
            (base1970Jan1st + timeSpan).ToLocalTime();

        /// <summary>
        /// A comma is added only once the result is non-empty: names A, B, C give A,B,C, an empty
        /// sequence gives an empty string, and a leading empty name adds no comma.
        /// </summary>
        public static string ToCommaSeparatedString(this IEnumerable<BaseEnumeration> enumValues) =>
            enumValues.Aggregate(
                seed: "",
                    func:
                    (result, next) =>
                        result + $@"{(string.IsNullOrEmpty(result) ? "" : ",")}{next.Name}"
            );

        public static string ToCommaSeparatedString(this IEnumerable<string> enumValues) =>
            enumValues.Aggregate(
                seed: "",
                func:
                    (result, next) =>
                        result + $@"{(string.IsNullOrEmpty(result) ? "" : ",")}{next}"
            );
    }
}
