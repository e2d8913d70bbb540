using System;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Bit flags, so values combine with | and are tested with &amp;.
    /// </summary>
    [Flags]
    public enum ChannelContextFlag
    {
        None = 0,

        IncludeCurrentAiring = 1,
        IncludeDisplayNumbering = 2,
        IncludeReplayOnTV = 4,
        IncludeAvailableOnCPD = 8,
        IncludeReplayOnCPD = 16,

        /// <summary>
        /// Combination 2 | 4 = 6: display numbering and TV replay, without the current airing.
        /// </summary>
        IncludeAllSTBChannelPropertiesWithoutCurrentAiring = IncludeDisplayNumbering | IncludeReplayOnTV,
        /// <summary>
        /// Combination 8 | 16 = 24: CPD availability and CPD replay, without the current airing.
        /// </summary>
        IncludeAllCPDChannelPropertiesWithoutCurrentAiring = IncludeAvailableOnCPD | IncludeReplayOnCPD,

        /// <summary>
        /// All five bits set, 1 + 2 + 4 + 8 + 16 = 31.
        /// </summary>
        IncludeAll = IncludeCurrentAiring | IncludeDisplayNumbering | IncludeReplayOnTV | IncludeAvailableOnCPD | IncludeReplayOnCPD,

        /// <summary>
        /// The short lineup of the Now-on-TV row (097 SwimLaneService): the channels with their
        /// current airing; display numbers are fetched on their own there.
        /// </summary>
        DefaultContextForShortLineup = IncludeCurrentAiring
    }
}
