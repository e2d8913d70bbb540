/*
 * Keeps a circuit breaker's state in step with internet connectivity: the circuit is closed while
 * connected and opened while not. The constructor subscribes to network change events and then
 * starts an asynchronous query of the current network information, and Dispose removes that
 * subscription.
 */
using Bellelin.Core.CircuitBreaker;
using Bellelin.TV.NetworkInformation;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.HTTP
{
    /// <summary>
    /// Allows circuit breaking specifically depending on the internet connectivity.
    /// </summary>
    class NetworkConnectionBasedCircuitBreaker : StatefulCircuitBreaker, IDisposable
    {
        private INetworkInformationReadOnlyProvider _NetworkInformationProvider;

        public NetworkConnectionBasedCircuitBreaker(INetworkInformationReadOnlyProvider networkInformationProvider, CircuitStatus initialCircuitStatus = default)
            : base(initialCircuitStatus)
        {
            _NetworkInformationProvider = networkInformationProvider ?? throw new ArgumentNullException(nameof(networkInformationProvider));
            _NetworkInformationProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            // The returned task is not awaited, so the constructor returns before the current
            // connectivity is known, and the base initial status stays in effect until the query
            // completes.
            SetInitialCircuitStatus(networkInformationProvider);
        }

        private async Task SetInitialCircuitStatus(INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            var networkInfo = await networkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);
            OpenOrCloseCircuitBasedOnInternetConnection(networkInfo.IsConnectedToInternet);
        }

        private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs eventArgs)
        {
            var isConnectedToInternet = eventArgs.NewValue.IsConnectedToInternet;
            OpenOrCloseCircuitBasedOnInternetConnection(isConnectedToInternet);
        }

        private void OpenOrCloseCircuitBasedOnInternetConnection(bool isConnectedToInternet)
        {
            if (isConnectedToInternet)
                CloseCircuit();
            else
                OpenCircuit();
        }

        public void Dispose()
        {
            // Unsubscribing lets the provider stop referencing this instance; after this call,
            // connectivity changes no longer affect the circuit.
            _NetworkInformationProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        }
    }
}
