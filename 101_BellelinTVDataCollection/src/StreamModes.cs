/*
 * Lists the two StreamMode instances, None before Unicast, in a read-only list that the static
 * constructor fills once, on first use of the class.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// List of <see cref="StreamMode"/>.
    /// </summary>
    public static class StreamModes
    {
        public static readonly IReadOnlyList<StreamMode> Values;

        static StreamModes()
        {
            Values = new List<StreamMode>()
            {
                StreamMode.None,
                StreamMode.Unicast
            };
        }
    }
}
