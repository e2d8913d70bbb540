using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModelServices.Reflection
{
    /// <summary>
    /// Null airings or channels make the call do nothing.
    /// </summary>
    internal class AiringReflectionUtility
    {
        /// <summary>
        /// Reflects the channels onto the specified airings.
        /// </summary>
        /// <param name="airings">The airings.</param>
        /// <param name="channels">The channels.</param>
        public static void ReflectChannelsOnAirings(IEnumerable<IAiring> airings, IEnumerable<IChannel> channels)
        {
            // Both inputs must be non-null before the loop runs.
            if (airings != null && channels != null)
            {
                foreach (var airing in airings)
                {
                }
            }
        }
    }
}
