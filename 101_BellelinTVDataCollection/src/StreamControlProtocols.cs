/*
 * Lists the two StreamControlProtocol instances, Http and None, in a read-only list that the
 * static constructor fills once, on first use of the class.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// List of <see cref="StreamControlProtocol"/>.
    /// </summary>
    public static class StreamControlProtocols
    {
        public static readonly IReadOnlyList<StreamControlProtocol> Values;

        static StreamControlProtocols()
        {
            Values = new List<StreamControlProtocol>()
            {
                StreamControlProtocol.Http,
                StreamControlProtocol.None
            };
        }
    }
}
