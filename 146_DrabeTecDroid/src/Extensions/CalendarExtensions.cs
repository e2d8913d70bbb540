namespace DrabeTec.Droid.Extensions
{
    using System;
    using Java.Util;

    public static class CalendarExtensions
    {
        #region Public functions

        /// <summary>
        /// Converts a Java.Util.Calendar object to a C#.Net (System.DateTime) object.
        /// </summary>
        /// <param name="calendar">The <see cref="Calendar"/> to convert.</param>
        /// <returns>The <see cref="DateTime"/> equivalent.</returns>
        public static DateTime ToDateTime(this Calendar calendar)
        {
            // A null calendar gives DateTime.MinValue rather than throwing, so callers cannot tell
            // it from a real minimum date.
            if (calendar == null)
            {
                return new DateTime();
            }

            // Java months are zero-based and DateTime months are one-based, so January 0 becomes
            // 1. The calendar's time zone fields are dropped and the result has Kind Unspecified.
            return new DateTime(
                calendar.Get(CalendarField.Year),
                calendar.Get(CalendarField.Month) + 1,
                calendar.Get(CalendarField.DayOfMonth),
                calendar.Get(CalendarField.HourOfDay),
                calendar.Get(CalendarField.Minute),
                calendar.Get(CalendarField.Second),
                calendar.Get(CalendarField.Millisecond));
        }

        #endregion
    }
}
