/*
 * Legacy range type kept as a subclass of the core DateTimeRange, adding MinDate and MaxDate
 * aliases for Start and End. Its equality compares only those two dates, so ranges that differ
 * just in their inclusion flags count as equal. Equality also requires the other object to be this
 * same legacy type.
 */
using System;

namespace Bellelin.TV.Core
{
    [Obsolete("2018/10/01: Use Bellelin.Core.Range.DateTimeRange or one of it's interfaces!")]
    public class DateTimeRange : Bellelin.Core.Range.DateTimeRange
    {
        public DateTimeRange(DateTime minDate, DateTime maxDate) : base(minDate, maxDate)
        {
        }

        /// <summary>
        /// Copies the inclusion flags as well as the bounds from the given range.
        /// </summary>
        public DateTimeRange(Bellelin.Core.Range.IRange<DateTime> range) : base(range.Start, range.End, range.IsStartIncluded, range.IsEndIncluded)
        {
        }

        public DateTime MinDate
        {
            get
            {
                return Start; 
            }

            // Assignments are accepted but ignored; the value always reflects Start.
            set
            {
            }
        }

        public DateTime MaxDate
        {
            get
            {
                return End;
            }

            // Assignments are ignored; the value always reflects End.
            set
            {
            }
        }

        public override bool Equals(object obj)
        {
            var other = obj as DateTimeRange;
            if(other == null)
            {
                return false;
            }

            if(other.MinDate.Equals(this.MinDate))
            {
                return other.MaxDate.Equals(this.MaxDate);
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Combines both hashes, so two ranges that are equal under Equals, having the same
            // dates, get the same hash.
            return MinDate.GetHashCode() & MaxDate.GetHashCode();
        }
    }
}
