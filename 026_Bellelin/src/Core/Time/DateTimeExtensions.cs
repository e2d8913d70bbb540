using System;

namespace Bellelin.Core.Time
{
    public static class DateTimeExtensions
    {
        public static long ToUnixTimeSeconds(this DateTime dateTime)
        {
            DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // A DateTime of kind Unspecified is treated as local time by ConvertTime. The cast
            // truncates, so 1970-01-01 00:01:30.9 UTC gives 90.
            return (long)TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Utc).Subtract(unixEpoch).TotalSeconds;
        }

        /// <summary>
        /// The UTC time the given count of seconds after the Unix epoch (called by 087's EventMessage);
        /// the DateTime it extends is not read.
        /// </summary>
        public static DateTime FromUnixTimeSeconds(this DateTime dateTime, long seconds)
        {
            DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return unixEpoch.AddSeconds(seconds);
        }
    }
}
