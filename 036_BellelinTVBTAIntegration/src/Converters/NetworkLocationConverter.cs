/*
 * Classifies the network location as National when the information places the device in Belgium,
 * and WorldWide otherwise.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.NetworkInformation;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class NetworkLocationConverter : IConverter<NetworkInformation, NetworkLocation>
    {
        NetworkLocation IConverter<NetworkInformation, NetworkLocation>.Convert(NetworkInformation source)
        {
            // An unknown location, where IsInBelgium is null, counts as outside Belgium and gives
            // WorldWide.
            if (!(source.IsInBelgium ?? false))
            {
                return NetworkLocation.WorldWide;
            }

            return NetworkLocation.National;
        }
    }
}
