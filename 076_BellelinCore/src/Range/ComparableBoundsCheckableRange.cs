using System;

namespace Bellelin.Core.Range
{
    /// <summary>
    /// Provides for a standard implementation of the <see 
    ///     cref="IBoundsCheckableRange{TScale}"/> with the use of the <see 
    ///     cref="IComparable{TScale}"/>-mechanism. Instances of this type can easily
    /// be used to check a scale type to be positioned within the range defined by the
    /// member of this <see cref="ComparableBoundsCheckableRange{TScale}"/>.
    /// </summary>
    public class ComparableBoundsCheckableRange<TScale> 
        : BaseBoundsCheckableRange<TScale>
        where TScale : IComparable<TScale>
    {
        public ComparableBoundsCheckableRange(TScale start, TScale end) : base(start, end) { }
        public ComparableBoundsCheckableRange(TScale start, TScale end, bool isStartIncluded, bool isEndIncluded) : base(start, end, isStartIncluded, isEndIncluded) { }

        /// <summary>
        /// Equal bounds count as ascending, so a single-point range uses the ascending comparisons.
        /// </summary>
        protected virtual bool IsRangeAscending() => Start.CompareTo(End) <= 0;


        /// <summary>
        /// An included bound lets an equal value count as inside; an excluded bound counts an equal
        /// value as before the range.
        /// </summary>
        bool IsBefore(TScale valueToAssess, TScale timeStamp, bool includeTimeStamp)
        {
            int timeCompareResult = valueToAssess.CompareTo(timeStamp);
            
            // For a descending range the comparison flips, so "before" means greater than the
            // start.
            if (IsRangeAscending())
                return includeTimeStamp ?
                    timeCompareResult < 0 :
                    timeCompareResult <= 0;
            else
                return includeTimeStamp ?
                    timeCompareResult > 0 :
                    timeCompareResult >= 0;
        }


        /// <summary>
        /// Example, ascending range ending at 10 with the end excluded: 10 is after the range; with
        /// the end included only 11 and above are.
        /// </summary>
        bool IsAfter(TScale valueToAssess, TScale timeStamp, bool includeTimeStamp)
        {
            int timeCompareResult = valueToAssess.CompareTo(timeStamp);

            if (IsRangeAscending())
                return includeTimeStamp ?
                    timeCompareResult > 0 :
                    timeCompareResult >= 0;
            else
                return includeTimeStamp ?
                    timeCompareResult < 0 :
                    timeCompareResult <= 0;
        }





        #region [Inherited segment]
        protected override bool IsAfterRange(TScale value) => IsAfter(value, End, IsEndIncluded);

        /// <summary>
        /// Within is defined as neither before nor after, so the three predicates never disagree.
        /// </summary>
        protected override bool IsWithinRange(TScale value) => 
            !IsBeforeRange(value) && !IsAfterRange(value);

        protected override bool IsBeforeRange(TScale value) => IsBefore(value, Start, IsStartIncluded);
        #endregion
    }
}
