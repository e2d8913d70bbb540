/*
 * Maps the application's NetworkConnectionType onto the BTA enum of the same name. Internet and
 * ManagedNetwork map by name, and any other value throws ArgumentOutOfRangeException instead of
 * picking a default.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models;
using NetworkConnectionType = Bellelin.TV.Application.Models.NetworkConnectionType;

namespace Bellelin.TV.Application.Converters
{
    public class NetworkConnectionTypeToBTANetworkConnectionTypeConverter
        : IConverter<NetworkConnectionType, BTA.NetworkConnectionType>
    {
        protected virtual BTA.NetworkConnectionType Convert(NetworkConnectionType networkConnectionType)
        {
            if (networkConnectionType == NetworkConnectionType.Internet)
            {
                return BTA.NetworkConnectionType.Internet;
            }
            if (networkConnectionType == NetworkConnectionType.ManagedNetwork)
            {
                return BTA.NetworkConnectionType.ManagedNetwork;
            }
            // An integer cast to the enum that names neither member ends here, so callers must
            // expect this exception rather than a fallback value.
            throw new ArgumentOutOfRangeException(nameof(networkConnectionType));
        }

        BTA.NetworkConnectionType IConverter<NetworkConnectionType, BTA.NetworkConnectionType>.Convert(NetworkConnectionType source)
        {
            return Convert(source);
        }
    }
}
