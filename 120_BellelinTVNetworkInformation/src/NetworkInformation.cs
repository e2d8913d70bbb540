/*
 * Holds a snapshot of a device's network connectivity as a value object whose equality and hash
 * cover the same six stored properties, so two snapshots can be compared to detect a change. A
 * read-only provider returns the current snapshot asynchronously and raises an event carrying the
 * previous and new snapshots.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.NetworkInformation
{

    public class NetworkInformation
    {
        public bool IsConnectedToInternet { get; set; }
        /// <summary>
        /// Nullable, so a third state besides true and false is possible; Equals treats two nulls
        /// as equal.
        /// </summary>
        public bool? IsInBelgium { get; set; }
        public bool IsOnEthernet { get; set; }
        public bool IsOnMobileBroadbandGsm { get; set; }
        public bool IsOnWiFi { get; set; }
        public string MobileOperator { get; set; }

        /// <summary>
        /// Depends only on IsConnectedToInternet, so IsOnWiFi true with no internet still gives
        /// Offline.
        /// </summary>
        public NetworkInformationState State => IsConnectedToInternet ? NetworkInformationState.Online : NetworkInformationState.Offline;

        public override int GetHashCode()
        {
            // Hashes exactly the members Equals compares, keeping equal instances' hashes equal;
            // State is left out because it is derived.
            var hCode = new
            {
                IsConnectedToInternet,
                IsInBelgium,
                IsOnEthernet,
                IsOnMobileBroadbandGsm,
                IsOnWiFi,
                MobileOperator
            }.GetHashCode();
            return hCode;
        }
        public override bool Equals(Object obj)
        {
            //Check for null and compatible type.
            if (!(obj is NetworkInformation) || (obj == null))
            {
                return false;
            }
            var other = (obj as NetworkInformation);

            // String equality here is by value, and two null operators count as equal.
            return IsConnectedToInternet == other.IsConnectedToInternet
                && IsInBelgium == other.IsInBelgium
                && IsOnEthernet == other.IsOnEthernet
                && IsOnMobileBroadbandGsm == other.IsOnMobileBroadbandGsm
                && IsOnWiFi == other.IsOnWiFi
                && MobileOperator == other.MobileOperator;
        }
    }
    public class NetworkInformationChangedEventArgs
    {
        public NetworkInformation OldValue { get; set; }
        public NetworkInformation NewValue { get; set; }
    }

    public interface INetworkInformationReadOnlyProvider
    {
        Task<NetworkInformation> GetNetworkInformation();
        event EventHandler<NetworkInformationChangedEventArgs> NetworkInformationChanged;
    }
}
