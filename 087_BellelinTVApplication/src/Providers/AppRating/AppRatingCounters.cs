namespace Bellelin.TV.Application.Providers.AppRating
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// What the app rating prompt keeps between runs: the viewing measured so far (sessions of one
    /// to 25 minutes in Streams, longer ones summed in TotalDuration), when and how often the
    /// prompt was snoozed or dismissed, when it was suspended, and the reset version last applied.
    /// </summary>
    public class AppRatingCounters
    {
        public DateTime? Snoozed { get; set; }

        public int SnoozeCount { get; set; }

        public DateTime? Dismissed { get; set; }

        public int DismissalCount { get; set; }

        public DateTime? Suspended { get; set; }

        /// <summary>
        /// Summed length of the sessions of 25 minutes or more; starts at zero.
        /// </summary>
        public TimeSpan? TotalDuration { get; set; } = TimeSpan.Zero;

        /// <summary>
        /// Lengths of the sessions from one up to 25 minutes; starts empty.
        /// </summary>
        public List<TimeSpan> Streams { get; set; } = new List<TimeSpan>();

        public string VersionReset { get; set; }
    }
}
