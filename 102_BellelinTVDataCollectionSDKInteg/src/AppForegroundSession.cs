/*
 * Tracks one foreground session: the start time is fixed at construction, and each
 * UpdateForegroundDuration call overwrites the duration with the time elapsed up to the given end.
 */
using System;

namespace Bellelin.TV.DataCollectionSDKIntegration
{
    public class AppForegroundSession
    {
        DateTime _SessionStartTime;
        internal AppForegroundSession(Guid id, DateTime sessionStartTime)
        {
            Id = id;
            _SessionStartTime = sessionStartTime;
            AppForegroundedDuration = TimeSpan.Zero;
        }

        public Guid Id { get; }
        public TimeSpan AppForegroundedDuration { get; private set; }
        public void UpdateForegroundDuration(DateTime endTime)
        {
            TimeSpan duration = endTime - _SessionStartTime;
            // An end time before the start gives zero, never a negative duration.
            if (duration.TotalMilliseconds < 0)
                duration = TimeSpan.Zero;

            AppForegroundedDuration = duration;
        }
    }
}
