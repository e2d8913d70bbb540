/*
 * Intersects two DateTime ranges. When they overlap, each bound and its inclusion flag come from
 * the second range if the first contains that bound, and from the first range otherwise. When they
 * do not overlap, the result is null.
 */
using System;

namespace Bellelin.Core.Range
{
    internal static class ExtensionMethods
    {
        public static IBoundsCheckableRange<DateTime> Intersect(this IBoundsCheckableRange<DateTime> originalRange, IBoundsCheckableRange<DateTime> range)
        {
            return !originalRange.IsBeforeRange(range.End) && !originalRange.IsAfterRange(range.Start)
                ? new ComparableBoundsCheckableRange<DateTime>(
                    (originalRange.IsWithinRange(range.Start) ? range : originalRange).Start,
                    (originalRange.IsWithinRange(range.End) ? range : originalRange).End,
                    (originalRange.IsWithinRange(range.Start) ? range : originalRange).IsStartIncluded,
                    (originalRange.IsWithinRange(range.End) ? range : originalRange).IsEndIncluded)
                : null;
        }
    }
}
