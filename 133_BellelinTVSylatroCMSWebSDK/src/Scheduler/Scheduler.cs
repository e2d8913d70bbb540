/*
 * Immutable scheduler result holding a range-checked id, an optional title and an optional
 * read-only item collection; SchedulerId limits ids to the range from 1 to 99999.
 */
using Bellelin.Core.Range;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// The scheduler retrieved from the web service with the accompanied items.
    /// </summary>
    public class Scheduler
    {
        internal Scheduler(SchedulerId id, IReadOnlyCollection<NodeItem> items = null, string title = null)
        {
            this.Id = id ?? throw new ArgumentNullException(nameof(id));
            // Items and title may be null here, though the serializer always passes a collection.
            this.Items = items;
            this.Title = title;
        }
        
        public SchedulerId Id { get; }
        public string Title { get;  }
        public IReadOnlyCollection<NodeItem> Items { get; }
    }
}

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// The Id by which a scheduler can be identified.
    /// </summary>
    public class SchedulerId : Id<uint>
    {
        private static readonly IBoundsCheckableRange<uint> _ValidationRange = new ComparableBoundsCheckableRange<uint>(1, 99999, true, true);

        internal SchedulerId(uint value) : base(value)
        {
            // The base constructor has already stored the value, but this check throws afterwards,
            // so an out-of-range id such as 0 or 100000 never yields an object.
            if (!_ValidationRange.IsWithinRange(value))
            {
                throw new ArgumentException($"Value must be within range of {_ValidationRange.Start} and {_ValidationRange.End}.", nameof(value));
            }
        }
    }
}
