namespace DrabeTec.Droid.Extensions
{
    using System;

    using Java.Util;

    using Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime;

    using Bellelin.TVCDN.SDK;

    /// <summary>
    /// Contains extension methods concerning the <see cref="DateTime"/> class
    /// </summary>
    public static class DateTimeExtensions
    {
        #region extension methods

        /// <summary>
        /// Converts the <see cref="DateTime"/> to a <see cref="Date"/> object
        /// </summary>
        /// <param name="dateTime">The datetime to convert</param>
        /// <param name="isBelgianTimeZone">A boolean indicating if the given <paramref name="dateTime" /> is representing the belgian timezone</param>
        /// <returns>Returns the same datetime, but in a <see cref="Date"/> object</returns>
        public static Date ToJavaDate(this DateTime dateTime, bool isBelgianTimeZone = false)
        {
            // With the flag set, the value is read as Brussels wall-clock time; otherwise
            // ToUniversalTime treats Unspecified values as device-local time.
            if (isBelgianTimeZone)
            {
                // This IANA id resolves on Android; the lookup throws if the zone is unknown on
                // the device.
                TimeZoneInfo timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Europe/Brussels");
                DateTime dateUtc = TimeZoneInfo.ConvertTimeToUtc(dateTime, timeZoneInfo);
                return new Date(dateUtc.TotalMillisecondsSince1970Jan1st());
            }

            return new Date(dateTime.ToUniversalTime().TotalMillisecondsSince1970Jan1st());
        }

        /// <summary>
        /// Converts the <see cref="DateTime"/> to a <see cref="Calendar"/> object
        /// </summary>
        /// <param name="dateTime">The datetime to convert</param>
        /// <returns>Returns the same datetime, but in a <see cref="Calendar"/> object</returns>
        public static Calendar ToJavaCalendar(this DateTime dateTime)
        {
            // Uses the default conversion without the Brussels flag, so the input is read as local
            // time or UTC according to its Kind.
            var date = dateTime.ToJavaDate();

            var calendar = TimeUtils.CalendarInstance;
            calendar.Time = date;
            return calendar;
        }

        /// <summary>
        /// Return the date with time equal to 00:00:00
        /// </summary>
        /// <param name="date">The current Date</param>
        /// <returns>A new <see cref="DateTime"/> of current day with time equal to 00:00:00</returns>
        public static DateTime StartOfDay(this DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// Return the date with hour equal to 23:59:59.999
        /// </summary>
        /// <param name="date">The current Date</param>
        /// <returns>A new <see cref="DateTime"/> of current day with time equal to 23:59:59.999</returns>
        public static DateTime EndOfDay(this DateTime date)
        {
            // One tick before the next midnight, for example 2 March 00:00 minus one tick gives 1
            // March 23:59:59.9999999, which is finer than .999.
            return date.Date.AddDays(1).AddTicks(-1);
        }

        #endregion
    }
}
