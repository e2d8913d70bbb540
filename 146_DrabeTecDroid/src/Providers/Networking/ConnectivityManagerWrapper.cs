/*
 * Wraps the Android ConnectivityManager behind an interface, so network callbacks and network info
 * are reached without touching the system service directly. The manager is looked up once from the
 * context, and each method forwards to it unchanged.
 */
using Android.Content;
using Android.Net;

namespace DrabeTec.Droid.Providers.Networking
{
    public class ConnectivityManagerWrapper : IConnectivityManagerWrapper
    {
        private readonly ConnectivityManager _manager;

        public ConnectivityManagerWrapper(Context context)
        {
            // The as cast leaves the field null if the returned service is not a
            // ConnectivityManager.
            _manager = context.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
        }

        public void RegisterNetworkCallback(NetworkRequest request, ConnectivityManager.NetworkCallback networkCallback)
        {
            _manager.RegisterNetworkCallback(request, networkCallback);
        }

        public Network[] GetAllNetworks()
        {
            return _manager.GetAllNetworks();
        }

        public NetworkInfo GetNetworkInfo(Network network)
        {
            return _manager.GetNetworkInfo(network);
        }

        public NetworkInfo GetNetworkInfo(ConnectivityType connectivityType)
        {
            return _manager.GetNetworkInfo(connectivityType);
        }
    }
}
