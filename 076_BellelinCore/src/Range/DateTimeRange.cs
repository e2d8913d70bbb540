/*
 * Fixes the comparable range to DateTime, so the checks use DateTime.CompareTo and a start later
 * than the end makes the range descending.
 */
using System;

namespace Bellelin.Core.Range
{
    /// <summary>
    /// Provides a representative implementation of the <see cref="IBoundsCheckableRange{DateTime}"/>
    /// interface.
    /// </summary>
    [Obsolete("2018/12/14: Use the ComparableBoundsCheckableRange<DateTime> class instead.")]
    public class DateTimeRange 
        : ComparableBoundsCheckableRange<DateTime>
    {
        /// <summary>
        /// Both bounds count as included.
        /// </summary>
        public DateTimeRange(DateTime start, DateTime end) : base(start, end) { }
        public DateTimeRange(DateTime start, DateTime end, bool isStartIncluded, bool isEndIncluded) : base(start, end, isStartIncluded, isEndIncluded) { }
    }
}
