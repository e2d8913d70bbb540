/*
 * Reports Mobile only when the device is on GSM mobile broadband, and Wifi in every other case.
 */
using System;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class NetworkConnectionConverter : IConverter<Bellelin.TV.NetworkInformation.NetworkInformation, NetworkConnection>
    {
        NetworkConnection IConverter<Bellelin.TV.NetworkInformation.NetworkInformation, NetworkConnection>.Convert(Bellelin.TV.NetworkInformation.NetworkInformation source)
        {
            if (!source.IsOnMobileBroadbandGsm)
                return NetworkConnection.Wifi;

            return NetworkConnection.Mobile;
        }
    }
}
