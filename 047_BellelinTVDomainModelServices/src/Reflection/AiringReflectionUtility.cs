/*
 * Static helper taking a set of airings and a set of channels; it returns at once when either
 * collection is null and otherwise iterates the airings without changing them.
 */
using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices.Reflection
{
    class AiringReflectionUtility
    {
        public static void ReflectChannelsOnAirings(IEnumerable<IAiring> airings, IEnumerable<IChannel> channels)
        {
            if (airings == null || channels == null)
            {
                return;
            }

            foreach (var airing in airings)
            {

            }
        }
    }
}
