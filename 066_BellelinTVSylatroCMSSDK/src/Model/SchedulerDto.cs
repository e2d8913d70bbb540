/*
 * Immutable scheduler holding an id, display name, language, environment and an indexed list that
 * mixes item kinds behind ISchedulerItem.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class SchedulerDto
    {
        public SchedulerDto(uint id, string displayName, Language language, Environment environment, IReadOnlyList<ISchedulerItem> items)
        {
            Id = id;
            DisplayName = displayName ?? throw new ArgumentNullException(nameof(displayName));
            Language = language ?? throw new ArgumentNullException(nameof(language));
            Environment = environment ?? throw new ArgumentNullException(nameof(environment));
            // Items may be empty but not null; the shown implementations are NodeSchedulerItemDto
            // and ManualSchedulerItemDto.
            Items = items ?? throw new ArgumentNullException(nameof(items));
        }

        public uint Id { get; }

        public string DisplayName { get; }

        public Language Language { get; }

        public Environment Environment { get; }

        public IReadOnlyList<ISchedulerItem> Items { get; }
    }
}
