/*
 * Keeps a current snapshot and a previous snapshot of the device's network state, built from the
 * connectivity observer and the telephony wrapper. The constructor creates both snapshots,
 * refreshes the current one and then subscribes to the observer's PropertyChanged. Each change
 * refreshes the snapshots again and raises NetworkInformationChanged carrying both.
 * GetNetworkInformation returns the current snapshot without querying the device again.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Net;
using Bellelin.Core.Specifications.ISO.ISO3166_1;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Providers.Networking;

namespace DrabeTec.Droid.Providers
{
    public class NetworkInformationReadOnlyProvider : INetworkInformationReadOnlyProvider
    {
        private readonly ITelephonyManagerWrapper _TelephonyManagerWrapper;
        private readonly IObservableNetworkConnectivity _ObservableNetworkConnectivity;
        /// <summary>
        /// Holds the latest values; each refresh overwrites its fields in place.
        /// </summary>
        private NetworkInformation _CurrentNetworkInformation;
        /// <summary>
        /// Holds the values the current snapshot had before the latest refresh, copied field by
        /// field.
        /// </summary>
        private NetworkInformation _OldNetworkInformation;

        public event EventHandler<NetworkInformationChangedEventArgs> NetworkInformationChanged;

        public NetworkInformationReadOnlyProvider(ITelephonyManagerWrapper telephonyManagerWrapper, IObservableNetworkConnectivity observableNetworkConnectivity)
        {
            this._TelephonyManagerWrapper = telephonyManagerWrapper ?? throw new ArgumentNullException(nameof(telephonyManagerWrapper));
            this._ObservableNetworkConnectivity = observableNetworkConnectivity ?? throw new ArgumentNullException(nameof(observableNetworkConnectivity));
            // Initialization must run before the refresh, because the refresh reads and writes
            // fields of both snapshots and both start out null.
            this.InitializeNetworkInformationProperties();
            this.RefreshNetworkInformationProperties();
            // Subscribing last means no change can be handled before both snapshots exist.
            this._ObservableNetworkConnectivity.PropertyChanged += this.OnObservableNetworkConnectivityPropertyChanged;
        }

        public Task<NetworkInformation> GetNetworkInformation()
        {
            // Returns an already completed task; the value is only as fresh as the last
            // PropertyChanged from the observer.
            return Task.FromResult(this._CurrentNetworkInformation);
        }

        protected bool IsConnectedToEthernet()
        {
            // Always false, so IsOnEthernet is false in every snapshot.
            return false;
        }

        private NetworkInformation GenerateNetworkInformation()
        {
            return new NetworkInformation {
                IsConnectedToInternet = this.IsConnectedToInternet(),
                IsInBelgium = this.IsInBelgium(),
                IsOnEthernet = this.IsConnectedToEthernet(),
                IsOnMobileBroadbandGsm = this.HasMobileConnection(),
                IsOnWiFi = this.HasWifiConnection(),
                MobileOperator = this.GetCarrierName()
            };
        }

        private bool IsConnectedToInternet()
        {
            return this._ObservableNetworkConnectivity.IsConnected;
        }

        private bool HasMobileConnection()
        {
            var connectivityType = this._ObservableNetworkConnectivity.ConnectivityType;
            // GetValueOrDefault turns an unknown type into the enum's default value. The HasValue
            // check stops that default from counting as Mobile when Mobile is the default.
            return connectivityType.GetValueOrDefault() == ConnectivityType.Mobile && connectivityType.HasValue;
        }

        private bool HasWifiConnection()
        {
            return this._ObservableNetworkConnectivity.ConnectivityType.GetValueOrDefault() == ConnectivityType.Wifi;
        }

        private string GetCarrierName()
        {
            return this._TelephonyManagerWrapper.NetworkOperatorName;
        }

        private Alpha2CountryCode GetCarrierCountryCode()
        {
            return this._TelephonyManagerWrapper?.NetworkCountryIso;
        }

        private bool IsInBelgium()
        {
            return this.GetCarrierCountryCode() == Alpha2CountryCode.BE;
        }

        private void OnObservableNetworkConnectivityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RefreshNetworkInformationProperties();
            this.NetworkInformationChanged?.Invoke(this, new NetworkInformationChangedEventArgs
            {
                NewValue = this._CurrentNetworkInformation,
                OldValue = this._OldNetworkInformation
            });
        }

        private void RefreshNetworkInformationProperties()
        {
            // Each old field takes the current value before that current field is overwritten. For
            // example, moving from Wi-Fi to mobile leaves old IsOnWiFi true and current IsOnWiFi
            // false.
            this._OldNetworkInformation.IsConnectedToInternet = this._CurrentNetworkInformation.IsConnectedToInternet;
            this._CurrentNetworkInformation.IsConnectedToInternet = this._ObservableNetworkConnectivity.IsConnected;
            this._OldNetworkInformation.IsOnWiFi = this._CurrentNetworkInformation.IsOnWiFi;
            this._OldNetworkInformation.IsOnMobileBroadbandGsm = this._CurrentNetworkInformation.IsOnMobileBroadbandGsm;
            this._CurrentNetworkInformation.IsOnWiFi = this.HasWifiConnection();
            this._CurrentNetworkInformation.IsOnMobileBroadbandGsm = this.HasMobileConnection();
            this._OldNetworkInformation.IsInBelgium = this._CurrentNetworkInformation.IsInBelgium;
            this._OldNetworkInformation.MobileOperator = this._CurrentNetworkInformation.MobileOperator;
            this._OldNetworkInformation.IsOnEthernet = this._CurrentNetworkInformation.IsOnEthernet;
            this._CurrentNetworkInformation.IsInBelgium = this.IsInBelgium();
            this._CurrentNetworkInformation.MobileOperator = this.GetCarrierName();
            this._CurrentNetworkInformation.IsOnEthernet = this.IsConnectedToEthernet();
        }

        private void InitializeNetworkInformationProperties()
        {
            // Only missing snapshots are created. The old one starts as a field-by-field copy of
            // the current one, so the two agree until the constructor's refresh runs.
            if (this._CurrentNetworkInformation == null) {
                this._CurrentNetworkInformation = this.GenerateNetworkInformation();
            }
            if (this._OldNetworkInformation == null) {
                this._OldNetworkInformation = new NetworkInformation {
                    IsConnectedToInternet = this._CurrentNetworkInformation.IsConnectedToInternet,
                    IsInBelgium = this._CurrentNetworkInformation.IsInBelgium,
                    IsOnEthernet = this._CurrentNetworkInformation.IsOnEthernet,
                    IsOnMobileBroadbandGsm = this._CurrentNetworkInformation.IsOnMobileBroadbandGsm,
                    IsOnWiFi = this._CurrentNetworkInformation.IsOnWiFi,
                    MobileOperator = this._CurrentNetworkInformation.MobileOperator
                };
            }
        }
    }
}
