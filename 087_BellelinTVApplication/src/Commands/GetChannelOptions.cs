using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Every property left at its default disables its filter: null flags, a null or empty subtype
    /// set, QualityFilter None and a null Ordering. With all defaults, the full channel list is
    /// returned.
    /// </summary>
    public class GetChannelOptions
    {
        /// <summary>
        ///  HD or SD quality?
        /// </summary>
        public ChannelQualityFilter QualityFilter { get; set; }

        /// <summary>
        /// Channels that NPVR is enabled for.
        /// </summary>
        public bool? CanRecord { get; set; }

        /// <summary>
        /// Channels that live broadcast is enabled for.
        /// </summary>
        public bool? HasLive { get; set; }

        /// <summary>
        /// Channels that replay is enabled for.
        /// </summary>
        public bool? CanReplay { get; set; }

        /// <summary>
        /// Only load these channel subtypes
        /// </summary>
        public ICollection<ChannelSubType> ChannelSubTypes { get; set; }

        /// <summary>
        /// You can sort a field in ascending or descending order. For ascending order use `true`.
        ///
        /// Note:
        /// Sorting only works on the client-side at the moment.
        /// </summary>
        public IDictionary<ChannelOrderField, bool> Ordering { get; set; }
    }
}
