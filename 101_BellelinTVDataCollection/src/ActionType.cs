/*
 * A closed set of three action types, START, STOP and TRANSIENT, built like Action: a private
 * constructor and static readonly instances, each with an internal string.
 */
namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// The type of the <see cref="Action"/>.
    /// </summary>
    public sealed class ActionType
    {
        public static readonly ActionType Start = new ActionType("START");
        public static readonly ActionType Stop = new ActionType("STOP");
        public static readonly ActionType Transient = new ActionType("TRANSIENT");

        internal string Value { get; }

        private ActionType(string value)
        {
            this.Value = value;
        }
    }
}
