using System;

namespace Bellelin.TV.Client.Utilities
{
    /// <summary>
    /// Flags; All is the OR of the three states (value 7), so adding a state means updating All.
    /// </summary>
    [Flags]
    public enum RecordingType
    {
        Completed = 1 << 0,
        Ongoing = 1 << 1,
        Planned = 1 << 2,
        All = Planned | Ongoing | Completed,
        Locally_and_Cloud_Recording = All, // 087 RetrieveRelatedRecordingsForUser's default: every recording, no type filter
    }
}
