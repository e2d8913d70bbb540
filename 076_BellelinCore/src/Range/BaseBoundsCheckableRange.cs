/*
 * Adds before, within and after checks to a Range: subclasses supply the three protected
 * comparisons, and the explicit interface members at the end only forward to them, so outside
 * callers reach them through IBoundsCheckableRange.
 */
namespace Bellelin.Core.Range
{
    public abstract class BaseBoundsCheckableRange<TScale>
        : Range<TScale>, IBoundsCheckableRange<TScale>
    {
        /// <summary>
        /// Range counts both bounds as included here.
        /// </summary>
        public BaseBoundsCheckableRange(TScale start, TScale end) : base(start, end) { }
        public BaseBoundsCheckableRange(TScale start, TScale end, bool isStartIncluded, bool isEndIncluded)
            : base(start, end, isStartIncluded, isEndIncluded) { }




        protected abstract bool IsBeforeRange(TScale value);


        protected abstract bool IsWithinRange(TScale value);


        protected abstract bool IsAfterRange(TScale value);





        #region [Interface-mapping segment]

        bool IBoundsCheckableRange<TScale>.IsBeforeRange(TScale value) => IsBeforeRange(value);
        bool IBoundsCheckableRange<TScale>.IsWithinRange(TScale value) => IsWithinRange(value);
        bool IBoundsCheckableRange<TScale>.IsAfterRange(TScale value) => IsAfterRange(value);
        #endregion
    }
}
