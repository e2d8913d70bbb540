using System.Linq;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// Represents the play-out type.
    /// </summary>
    public sealed class ConsecutivePlayoutIndicator
    {
        /// <summary>
        /// Start of first play-out from a series.
        /// </summary>
        public static readonly ConsecutivePlayoutIndicator PlayoutInitial = new ConsecutivePlayoutIndicator("INITIAL");

        /// <summary>
        /// All the other from a following play-out.
        /// </summary>
        public static readonly ConsecutivePlayoutIndicator PlayoutConsecutive = new ConsecutivePlayoutIndicator("CONSECUTIVE");

        /// <summary>
        /// A replay in search from a directly consecutive play-out.
        /// </summary>
        public static readonly ConsecutivePlayoutIndicator ReplayCatchUp = new ConsecutivePlayoutIndicator("CATCHUP");

        /// <summary>
        /// Start over replay in search from an in-consecutive play-out.
        /// </summary>
        public static readonly ConsecutivePlayoutIndicator ReplayStartOver = new ConsecutivePlayoutIndicator("STARTOVER");

        /// <summary>
        /// The wire string, such as "CATCHUP"; it is internal so callers use the static instances
        /// only.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so the four static fields are the full set of indicators.
        /// </summary>
        private ConsecutivePlayoutIndicator(string value)
        {
            this.Value = value;
        }
    }
}
