/*
 * Keeps the MinDate/MaxDate names on top of Bellelin.Core.Range.DateTimeRange by reading them from
 * Start and End.
 */
using Bellelin.Core.Range;
using System;

namespace Bellelin.TV.Core
{
    [Obsolete("2018/10/01: Use Bellelin.Core.Range.DateTimeRange or one of it's interfaces!")]
    public class DateTimeRange : Bellelin.Core.Range.DateTimeRange
    {
        /// <summary>
        /// The inclusion of each end is left to the base constructor's defaults.
        /// </summary>
        public DateTimeRange(DateTime minDate, DateTime maxDate) : base(minDate, maxDate)
        {
        }

        public DateTimeRange(IRange<DateTime> range) 
            : base(range.Start, range.End, range.IsStartIncluded, range.IsEndIncluded)
        {
        }

        public new DateTime MinDate 
        { 
            get => base.Start;
            // The value is discarded, so the bounds stay as constructed.
            set {} 
        }

        public new DateTime MaxDate 
        { 
            get => base.End;
            set {} 
        }

        /// <summary>
        /// Only the two dates are compared, not whether each end is included, and the other object
        /// must be this obsolete type.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is DateTimeRange other)
            {
                var minComparedToMin = other.MinDate.Equals(MinDate);
                var maxComparedToMax = other.MaxDate.Equals(MaxDate);
                return minComparedToMin && maxComparedToMax;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Equal ranges combine equal hashes, so equal objects share a hash code.
            return MinDate.GetHashCode() & MaxDate.GetHashCode();
        }
    }
}
