/*
 * Declares the connectivity operations the wrapper forwards to Android's ConnectivityManager, so
 * callers can depend on an interface.
 */
using Android.Net;

namespace DrabeTec.Droid.Providers.Networking
{
    public interface IConnectivityManagerWrapper
    {
        void RegisterNetworkCallback(NetworkRequest request, ConnectivityManager.NetworkCallback networkCallback);

        Network[] GetAllNetworks();

        NetworkInfo GetNetworkInfo(Network network);

        NetworkInfo GetNetworkInfo(ConnectivityType connectivityType);
    }
}
