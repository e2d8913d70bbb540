/*
 * Reports Mobile when the network information says the device is on GSM mobile broadband, and Wifi
 * in every other case.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.NetworkInformation;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class NetworkConnectionConverter : IConverter<NetworkInformation, NetworkConnection>
    {
        NetworkConnection IConverter<NetworkInformation, NetworkConnection>.Convert(NetworkInformation source)
        {
            // Wifi is the fallback, so any connection not flagged as GSM mobile broadband is
            // reported as Wifi.
            if (!source.IsOnMobileBroadbandGsm)
            {
                return NetworkConnection.Wifi;
            }

            return NetworkConnection.Mobile;
        }
    }
}
