/*
 * Swimlane item wrapping a channel; the explicit IContainer member returns the item held by the
 * SwimlaneItem base, typed as IChannel.
 */
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    internal class ChannelSwimlaneItem : SwimlaneItem<IChannel>, ISwimlaneItem<IChannel>
    {
        public ChannelSwimlaneItem(IChannel containedItem) : base(containedItem)
        {
        }

        IChannel IContainer<IChannel>.ContainedItem => ContainedItem;
    }
}
