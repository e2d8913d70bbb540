namespace DrabeTec.Droid.Extensions
{
    using System;
    using System.Collections.Generic;

    using Java.Util;

    using Bellelin.Core.Range;

    using Exception = System.Exception;

    /// <summary>
    /// Contains extension methods concerning the <see cref="IRange{DateTime}" /> class
    /// </summary>
    public static class DateTimeRangeExtensions
    {
        #region public functions
        /// <summary>
        /// Returns the a collection of all calendars inside the given dateTimeRange
        /// </summary>
        /// <param name="dateTimeRange">The dateTimeRange containing the start- and enddate</param>
        /// <returns>A collection of all calendars inside the given dateTimeRange</returns>
        public static List<Calendar> GetBetweenCalendars(this IRange<DateTime> dateTimeRange)
        {
            // A null range gives an empty list instead of throwing.
            if (dateTimeRange == null)
            {
                return new List<Calendar>();
            }

            List<DateTime> dateTimes = dateTimeRange.GetBetweenDates();
            var newList = new List<Calendar>();

            foreach (DateTime dateTime in dateTimes)
            {
                newList.Add(dateTime.ToJavaCalendar());
            }

            return newList;
        }

        #endregion

        #region private members
        /// <summary>
        /// Returns the a collection of all dates inside the given dateTimeRange
        /// </summary>
        /// <param name="dateTimeRange">The dateTimeRange containing the start- and enddate</param>
        /// <returns>A collection of all dates inside the given dateTimeRange</returns>
        private static List<DateTime> GetBetweenDates(this IRange<DateTime> dateTimeRange)
        {
            if (dateTimeRange == null)
            {
                return new List<DateTime>();
            }

            // Fractional days are kept, so a range of 2.5 days yields Start plus 0, 1 and 2 days:
            // three entries, all carrying Start's time of day. If End is before Start, days is
            // negative and the list is empty.
            double days = (dateTimeRange.End - dateTimeRange.Start).TotalDays;

            List<DateTime> dates = new List<DateTime>();

            for (int day = 0; day <= days; day++)
            {
                dates.Add(dateTimeRange.Start.AddDays(day));
            }

            return dates;
        }

        #endregion
    }
}
