using System;

namespace Bellelin.Core.Time
{
    /// <summary>
    /// Date and time helpers of the core library that the user profile SDK reads JWT claims with.
    /// </summary>
    public static class DateTimeUtility
    {
        /// <summary>
        /// The Unix epoch, 00:00:00 UTC on 1 January 1970.
        /// </summary>
        public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The UTC time that lies the given span after the Unix epoch (a "seconds since epoch"
        /// claim such as a JWT's "iat", passed as a span: 1000 seconds is 00:16:40 UTC on
        /// 1 January 1970).
        /// </summary>
        public static DateTime FromUnixEpochTime(TimeSpan timeSinceEpoch)
        {
            return UnixEpoch.Add(timeSinceEpoch);
        }
    }
}
