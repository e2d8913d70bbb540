/*
 * Swimlane item wrapping a broadcast; the explicit IContainer member returns the item stored by
 * the SwimlaneItem base, typed as IBroadcast.
 */
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    internal class BroadcastSwimlaneItem : SwimlaneItem<IBroadcast>, ISwimlaneItem<IBroadcast>
    {
        public BroadcastSwimlaneItem(IBroadcast containedItem) : base(containedItem)
        {
        }

        IBroadcast IContainer<IBroadcast>.ContainedItem => ContainedItem;
    }
}
