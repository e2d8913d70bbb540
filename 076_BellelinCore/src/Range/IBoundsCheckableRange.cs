/*
 * Adds position checks to a range: whether a value lies before, within or after it. TScale is
 * invariant here because it is used as an input, while IRange is covariant.
 */
namespace Bellelin.Core.Range
{
    public interface IBoundsCheckableRange<TScale> :
        IRange<TScale>
    {
        bool                                IsBeforeRange(TScale value);

        bool                                IsWithinRange(TScale value);

        bool                                IsAfterRange(TScale value);
    }
}
