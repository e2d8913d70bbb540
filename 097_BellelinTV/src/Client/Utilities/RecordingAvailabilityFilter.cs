using System;

namespace Bellelin.TV.Client.Utilities
{
    /// <summary>
    /// Flags, so filters combine with OR; None (0) selects no availability class.
    /// </summary>
    [Flags]
    public enum RecordingAvailabilityFilter
    {
        None = 0,
        LastChance = 1 << 0,
        ShortTerm = 1 << 1,
        LongTerm = 1 << 2,
        // No availability restriction: every recording, whatever its conservation (GetFilters adds no filter).
        All = None,
        NoFilter = None,
        // Every recording that can still be watched, whatever its conservation class (146's recordings screen): the
        // availability-end filter only.
        Available = LastChance
    }
}
