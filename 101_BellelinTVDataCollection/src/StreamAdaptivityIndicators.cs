/*
 * Lists the three StreamAdaptivityIndicator instances in a read-only list filled once by the
 * static constructor. The order is None, Fixed, Adaptive, the reverse of their declaration order.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// List of <see cref="StreamAdaptivityIndicator"/>.
    /// </summary>
    public static class StreamAdaptivityIndicators
    {
        public static readonly IReadOnlyList<StreamAdaptivityIndicator> Values;

        static StreamAdaptivityIndicators()
        {
            Values = new List<StreamAdaptivityIndicator>()
            {
                StreamAdaptivityIndicator.None,
                StreamAdaptivityIndicator.Fixed,
                StreamAdaptivityIndicator.Adaptive
            };
        }
    }
}
