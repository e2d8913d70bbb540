/*
 * A closed set of user-interaction actions. The private constructor means the static readonly
 * fields are the only instances, so callers compare them by reference. Each instance holds an
 * internal string that only this assembly reads through Value.
 */
namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// Represents the "action" of an user-interaction; a copy of an enum.
    /// </summary>
    public sealed class Action
    {
        public static readonly Action Play = new Action("PLAY");
        public static readonly Action Pause = new Action("PAUSE");
        public static readonly Action Stop = new Action("STOP");
        public static readonly Action Rewind = new Action("REWIND");
        public static readonly Action FastForward = new Action("FAST_FORWARD");
        public static readonly Action Error = new Action("ERROR");
        public static readonly Action Launched = new Action("LAUNCHED");
        public static readonly Action Exited = new Action("EXITED");
        public static readonly Action Foreground = new Action("FOREGROUND");
        public static readonly Action Background = new Action("BACKGROUND");

        public static readonly Action Scheduled = new Action("SCHEDULED");
        public static readonly Action Cancelled = new Action("CANCELLED");
        public static readonly Action Deleted = new Action("DELETED");

        /// <summary>
        /// The failure strings join their words with a hyphen, as in SCHEDULED-FAILED, while
        /// FastForward uses an underscore, so a string can't be derived from its field name.
        /// </summary>
        public static readonly Action ScheduledFailed = new Action("SCHEDULED-FAILED");
        public static readonly Action CancelledFailed = new Action("CANCELLED-FAILED");
        public static readonly Action DeletedFailed = new Action("DELETED-FAILED");

        internal string Value { get; }

        /// <summary>
        /// Private, so no instance beyond the fields above can exist. The value is stored without a
        /// null check.
        /// </summary>
        private Action(string value)
        {
            this.Value = value;
        }
    }
}
