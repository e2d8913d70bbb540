/*
 * Gathers Action instances into a read-only list that the static constructor builds once.
 */
namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// List <see cref="Action"/> instances.
    /// </summary>
    public static class Actions
    {
        public static readonly IReadOnlyList<Action> Values;

        static Actions()
        {
            // This order differs from the declaration order in Action, for example Stop comes
            // before Pause and CancelledFailed before ScheduledFailed. Code that relies on
            // positions must follow this list, not the field order.
            Values = new List<Action>()
            {
                Action.Play,
                Action.Stop,
                Action.Pause,
                Action.Rewind,
                Action.FastForward,
                Action.Launched,
                Action.Foreground,
                Action.Background,
                Action.Exited,
                Action.Scheduled,
                Action.Cancelled,
                Action.Deleted,
                Action.CancelledFailed,
                Action.ScheduledFailed,
                Action.DeletedFailed
            };
        }
    }
}
