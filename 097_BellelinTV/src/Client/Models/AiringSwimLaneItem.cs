/*
 * Hands an airing to its base class and adds an index reachable only through ISwimLaneItem.
 */
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    public class AiringSwimLaneItem : AiringDecorator, ISwimLaneItem
    {
        public AiringSwimLaneItem(IAiring airing)
            : base(airing)
        {
        }

        uint ISwimLaneItem.Index { get; set; }
    }
}
