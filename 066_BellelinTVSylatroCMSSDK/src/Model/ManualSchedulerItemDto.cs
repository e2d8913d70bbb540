/*
 * Scheduler item carrying its own title, description, image and card type, in contrast to
 * NodeSchedulerItemDto, which wraps a NodeDto.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class ManualSchedulerItemDto : ISchedulerItem
    {
        public ManualSchedulerItemDto(uint id, string title, SchedulerItemImageDto image, ManualSchedulerItemCardType cardType, string description, SchedulerLinkDto link = null)
        {
            Id = id;
            Title = title ?? throw new ArgumentNullException(nameof(title));
            Image = image ?? throw new ArgumentNullException(nameof(image));
            CardType = cardType ?? throw new ArgumentNullException(nameof(cardType));
            Description = description ?? throw new ArgumentNullException(nameof(description));
            // Link alone is optional: it defaults to null and is stored unchecked, so readers must
            // handle a missing link.
            Link = link;
        }

        public uint Id { get; }

        public string Title { get; }

        public string Description { get; }

        public SchedulerItemImageDto Image { get; }

        public ManualSchedulerItemCardType CardType { get; }

        public SchedulerLinkDto Link { get; }
    }
}
