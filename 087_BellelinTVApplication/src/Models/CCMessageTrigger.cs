namespace Bellelin.TV.Application.Models
{
    using System.Collections.Generic;

    using Bellelin.TV.Instrumentation;

    /// <summary>
    /// A closed set of usage-tracking trigger names, each named after its own field through nameof.
    /// </summary>
    public sealed class CCMessageTrigger : MessageTrigger
    {
        private CCMessageTrigger(string name): base(name)
        {
        }

        public static readonly CCMessageTrigger RecordingScheduled = new CCMessageTrigger(nameof(RecordingScheduled));
        public static readonly CCMessageTrigger RecordingCancelled = new CCMessageTrigger(nameof(RecordingCancelled));
        public static readonly CCMessageTrigger RecordingDeleted = new CCMessageTrigger(nameof(RecordingDeleted));
        public static readonly CCMessageTrigger RecordingScheduledFailed = new CCMessageTrigger(nameof(RecordingScheduledFailed));
        public static readonly CCMessageTrigger RecordingCancelledFailed = new CCMessageTrigger(nameof(RecordingCancelledFailed));
        public static readonly CCMessageTrigger RecordingDeletedFailed = new CCMessageTrigger(nameof(RecordingDeletedFailed));
        public static readonly CCMessageTrigger AppLaunchedAndLoggedIn = new CCMessageTrigger(nameof(AppLaunchedAndLoggedIn));
        public static readonly CCMessageTrigger AppShutdownOrLoggedOut = new CCMessageTrigger(nameof(AppShutdownOrLoggedOut));
        public static readonly CCMessageTrigger AppForegrounded = new CCMessageTrigger(nameof(AppForegrounded));
        public static readonly CCMessageTrigger AppBackgrounded = new CCMessageTrigger(nameof(AppBackgrounded));

        /// <summary>
        /// Every trigger declared above must also be added here, or enumerating Values will miss
        /// it; the listed order differs from the declaration order.
        /// </summary>
        public static readonly IEnumerable<CCMessageTrigger> Values = new List<CCMessageTrigger> { RecordingScheduled, RecordingCancelled, RecordingDeleted, RecordingDeletedFailed, RecordingScheduledFailed, RecordingCancelledFailed, AppLaunchedAndLoggedIn, AppShutdownOrLoggedOut, AppForegrounded, AppBackgrounded }.AsReadOnly();
    }
}
