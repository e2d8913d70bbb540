namespace Bellelin.Core.Range
{
    /// <summary>
    /// Provides a basic class in the realm of storing and retrieving data regarding a specific
    /// <see cref="IRange{TScale}"/>.
    /// </summary>
    public class Range<TScale>
        : IRange<TScale>
    {
        /// <param name="start">See <see cref="Start" />.</param>
        /// <param name="end">See <see cref="End" />.</param>
        public Range(TScale start, TScale end) : this(start, end, true, true) { }
        /// <param name="isEndIncluded">See <see cref="IsEndIncluded" />.</param>
        /// <param name="start">See <see cref="Start" />.</param>
        /// <param name="end">See <see cref="End" />.</param>
        /// <param name="isStartIncluded">See <see cref="IsStartIncluded" />.</param>
        public Range(TScale start, TScale end, bool isStartIncluded, bool isEndIncluded)
        {
            // Bounds are stored as given; nothing orders them or validates start against end.
            Start = start;
            End = end;
            IsStartIncluded = isStartIncluded;
            IsEndIncluded = isEndIncluded;
        }





        /// <summary>
        /// The <typeparamref name="TScale"/> that defines the start of the range described by the
        /// current <see cref="Range{TScale}"/>.
        /// </summary>
        protected virtual TScale Start { get; }
        /// <summary>
        /// The <typeparamref name="TScale"/> that defines the end of the range described by the
        /// current <see cref="Range{TScale}"/>.
        /// </summary>
        protected virtual TScale End { get; }

        /// <summary>
        /// Indicates if the <see cref="Start"/> 
        /// -bounds are included within the range.
        /// </summary>
        protected virtual bool IsStartIncluded { get; }
        /// <summary>
        /// Indicates if the <see cref="End"/> 
        /// -bounds are included within the range.
        /// </summary>
        protected virtual bool IsEndIncluded { get; }





        #region [Interface-mapping pass-through segment]

        /// <summary>
        /// Public access goes through the interface; the protected virtual properties let derived
        /// ranges compute bounds instead of storing them.
        /// </summary>
        TScale IRange<TScale>.Start => Start;
        TScale IRange<TScale>.End => End;
        bool IRange<TScale>.IsStartIncluded => IsStartIncluded;
        bool IRange<TScale>.IsEndIncluded => IsEndIncluded;
        #endregion
    }
}
