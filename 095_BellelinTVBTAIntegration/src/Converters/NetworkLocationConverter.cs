/*
 * Reports National when the network is known to be in Belgium and WorldWide otherwise.
 * GetValueOrDefault makes a null IsInBelgium count as not in Belgium.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class NetworkLocationConverter : IConverter<Bellelin.TV.NetworkInformation.NetworkInformation, NetworkLocation>
    {
        NetworkLocation IConverter<Bellelin.TV.NetworkInformation.NetworkInformation, NetworkLocation>.Convert(Bellelin.TV.NetworkInformation.NetworkInformation source)
        {
            var inBelgium = source.IsInBelgium.GetValueOrDefault();
            if (!inBelgium)
                return NetworkLocation.WorldWide;

            return NetworkLocation.National;
        }
    }
}
