/*
 * Tracks whether the device has validated internet access and whether it is on Wi-Fi or cellular,
 * and exposes both as properties. The constructor reads an initial state from the connectivity
 * manager and then registers a nested callback. The system's callbacks write back into the same
 * two properties, and the interface exposes them as read-only. The callback holds the owning
 * instance, so all the state lives in this object.
 */
using Android.Content;
using Android.Net;
using Bellelin.Core.ObserverPattern;
using System.ComponentModel;

namespace DrabeTec.Droid.Providers.Networking
{
    public class ObservableNetworkConnectivity : BaseNotifyPropertyChanged, IObservableNetworkConnectivity, INotifyPropertyChanged    {
        #region Fields

        private readonly ConnectivityManager _Manager;
        private ConnectivityType? _ConnectivityType;
        private bool _IsConnected;

        #endregion

        public ObservableNetworkConnectivity(Context context)
        {
            // Throws ArgumentNullException when the system returns no connectivity service, or
            // returns something that is not a ConnectivityManager.
            _Manager = ((context.GetSystemService("connectivity") as ConnectivityManager) ?? throw new System.ArgumentNullException("_Manager"));
            // The initial state is assigned before the callback is registered, so callback updates
            // are applied after it.
            AssignProperties(_Manager.GetNetworkCapabilities(null));
            RegisterForNetworkChanges();
        }

        #region Properties

        protected ConnectivityType? ConnectivityType
        {
            get { return _ConnectivityType; }
            // Setters go through the base class's SetValue with the property name, which is the
            // route by which changes reach INotifyPropertyChanged listeners.
            set { SetValue(ref _ConnectivityType, value,"ConnectivityType"); }
        }

        protected bool IsConnected
        {
            get { return _IsConnected; }
            set { SetValue(ref _IsConnected, value, "IsConnected"); }
        }

        #endregion

        #region Methods

        private void AssignProperties(NetworkCapabilities networkCapabilities)
        {
            // Connected only when capabilities exist and report both Internet and Validated: null
            // capabilities give false, and Internet without Validated also gives false.
            IsConnected = !((networkCapabilities?.HasCapability(NetCapability.Internet) != true) || ((networkCapabilities?.HasCapability(NetCapability.Validated) ?? false) != true));
            // Wi-Fi is tested first, so capabilities that list both Wi-Fi and cellular transports
            // report Wifi; any other transport, or null capabilities, set the type to null.
            if (networkCapabilities?.HasTransport(TransportType.Wifi) == true)
            {
                ConnectivityType = Android.Net.ConnectivityType.Wifi;
            }
            else if (networkCapabilities?.HasTransport(TransportType.Cellular) == true)
            {
                ConnectivityType = Android.Net.ConnectivityType.Mobile;
            }
            else
            {
                ConnectivityType = null;
            }
        }

        private void RegisterForNetworkChanges()
        {
            NetworkCallBack networkCallBack = new NetworkCallBack(this);
            // The request matches networks with validated internet on Wi-Fi or cellular; the
            // null-conditional chain stops at the first builder step that returns null, and
            // registration is skipped if no request was built.
            NetworkRequest networkRequest = new NetworkRequest.Builder()
                .AddCapability(NetCapability.Internet)
                ?.AddCapability(NetCapability.Validated)
                ?.AddTransportType(TransportType.Wifi)
                ?.AddTransportType(TransportType.Cellular)
                ?.Build();
            if (networkRequest != null)
            {
                _Manager.RegisterNetworkCallback(networkRequest, (ConnectivityManager.NetworkCallback)networkCallBack);
            }

        }

        #endregion


        #region IObservableNetworkConnectivity Implementation
        /// <summary>
        /// The explicit interface members give outside readers get-only access, while the setters
        /// stay protected for this class and its nested callback.
        /// </summary>
        ConnectivityType? IObservableNetworkConnectivity.ConnectivityType
        {
            get { return (ConnectivityType); }
        }

        bool IObservableNetworkConnectivity.IsConnected
        {
            get { return IsConnected; }
        }


        #endregion

        /// <summary>
        /// Forwards system network callbacks to the owning instance. OnAvailable only flips
        /// IsConnected, while OnLost (from the networks that remain) and OnCapabilitiesChanged
        /// recompute both properties.
        /// </summary>
        private class NetworkCallBack : ConnectivityManager.NetworkCallback
        {
            private readonly ObservableNetworkConnectivity _ConnectivityManager;
            public NetworkCallBack(ObservableNetworkConnectivity connectivityManager)
            {
                _ConnectivityManager = connectivityManager;
            }

            #region Overrides

            public override void OnAvailable(Network network)
            {
                base.OnAvailable(network);
                _ConnectivityManager.IsConnected = true;

            }

            public override void OnLost(Network network)
            {
                base.OnLost(network);
                // Recompute from any other network that still has validated internet access.
                NetworkCapabilities remaining = null;
                foreach (Network other in _ConnectivityManager._Manager.GetAllNetworks())
                {
                    if (other.Equals(network))
                    {
                        continue;
                    }
                    NetworkCapabilities capabilities = _ConnectivityManager._Manager.GetNetworkCapabilities(other);
                    if (capabilities?.HasCapability(NetCapability.Internet) == true && capabilities.HasCapability(NetCapability.Validated))
                    {
                        remaining = capabilities;
                        break;
                    }
                }
                // When no other network qualifies, remaining stays null, so AssignProperties sets
                // IsConnected to false and ConnectivityType to null. Otherwise the first
                // qualifying network in GetAllNetworks order decides the transport type.
                _ConnectivityManager.AssignProperties(remaining);
            }

            public override void OnCapabilitiesChanged(Network network, NetworkCapabilities networkCapabilities)
            {
                base.OnCapabilitiesChanged(network, networkCapabilities);
                // Both properties are taken from this one network's capabilities alone.
                _ConnectivityManager.AssignProperties(networkCapabilities);
            }
            #endregion


        }


    }
}
