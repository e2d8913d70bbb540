/*
 * Describes a range over a scale from Start to End, with flags for whether each bound belongs to
 * the range; for example, the half-open range [1, 5) has IsEndIncluded false.
 */
namespace Bellelin.Core.Range
{
    public interface IRange<out TScale>
    {
        TScale                              Start { get; }

        TScale                              End { get; }

        bool                                IsStartIncluded { get; }

        bool                                IsEndIncluded { get; }
    }
}
