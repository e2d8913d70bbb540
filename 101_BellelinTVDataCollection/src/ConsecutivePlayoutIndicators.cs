/*
 * Lists the four ConsecutivePlayoutIndicator instances in a read-only list that the static
 * constructor fills once, on first use of the class: initial and consecutive play-out, then
 * catch-up and start-over replay.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// List of the consecutive play-out types.
    /// </summary>
    public static class ConsecutivePlayoutIndicators
    {
        public static readonly IReadOnlyList<ConsecutivePlayoutIndicator> Values;

        static ConsecutivePlayoutIndicators()
        {
            Values = new List<ConsecutivePlayoutIndicator>()
            {
                ConsecutivePlayoutIndicator.PlayoutInitial,
                ConsecutivePlayoutIndicator.PlayoutConsecutive,
                ConsecutivePlayoutIndicator.ReplayCatchUp,
                ConsecutivePlayoutIndicator.ReplayStartOver
            };
        }
    }
}
