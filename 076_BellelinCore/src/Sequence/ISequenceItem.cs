/*
 * Describes an item linked to its neighbours through read-only Previous and Next properties.
 */
namespace Bellelin.Core.Sequence
{
    public interface ISequenceItem<out TItem>
    {
        TItem                               Previous { get; }

        TItem                               Next { get; }
    }
}
