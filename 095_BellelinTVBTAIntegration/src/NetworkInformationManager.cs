/*
 * Answers network location and connection queries by converting one NetworkInformation value with
 * two injected converters. The latest value pushed by the provider's change event is kept in a
 * field and used directly. While that field is null, the value is fetched through an operation
 * synchronizer under a fixed key and a shared dictionary. Both public methods rethrow cancellation
 * but turn any other failure into the Undefined result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.Core.OperationSynchronization;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.TV.NetworkInformation;

namespace Bellelin.TV.BTAIntegration
{
    public class NetworkInformationManager
    {
        /// <summary>
        /// Set only by the change event and never from a fetch, so until the provider raises that
        /// event every query goes through the synchronizer.
        /// </summary>
        private NetworkInformation.NetworkInformation _NetworkInformation = null;
        private IValueProvider<NetworkInformation.NetworkInformation> _GetNetworkInformationOperationProvider;
        /// <summary>
        /// Shared by all calls on this instance and keyed by the single operation name passed to
        /// the synchronizer.
        /// </summary>
        private IConcurrentDictionary<String, Task<NetworkInformation.NetworkInformation>> _GetNetworkInformationSynchronizationContext = new ThreadSafeDictionary<string, Task<NetworkInformation.NetworkInformation>>();

        public NetworkInformationManager(INetworkInformationReadOnlyProvider networkInformationProvider, IConverter<NetworkInformation.NetworkInformation, NetworkLocation> networkLocationConverter, IConverter<NetworkInformation.NetworkInformation, NetworkConnection> networkConnectionConverter)
        {
            NetworkInformationProvider = networkInformationProvider ?? throw new ArgumentNullException("networkInformationProvider");
            NetworkInformationProvider.NetworkInformationChanged += this.NetworkInformationChanged;
            NetworkConnectionConverter = networkConnectionConverter ?? throw new ArgumentNullException("networkConnectionConverter");
            NetworkLocationConverter = networkLocationConverter ?? throw new ArgumentNullException("networkLocationConverter");

            // The provider call is wrapped once here, so every fetch hands the synchronizer the
            // same operation object.
            this._GetNetworkInformationOperationProvider = new ValueProvider<NetworkInformation.NetworkInformation>(token => NetworkInformationProvider.GetNetworkInformation());
        }

        protected virtual INetworkInformationReadOnlyProvider NetworkInformationProvider { get; }

        protected virtual IConverter<NetworkInformation.NetworkInformation, NetworkLocation> NetworkLocationConverter { get; }

        protected virtual IConverter<NetworkInformation.NetworkInformation, NetworkConnection> NetworkConnectionConverter { get; }

        private void NetworkInformationChanged(Object sender, NetworkInformationChangedEventArgs e)
        {
            // A null NewValue clears the cache, which sends the next query back through the
            // synchronizer.
            this._NetworkInformation = e.NewValue;
        }

        private Task<NetworkInformation.NetworkInformation> GetNetworkInformation(CancellationToken? cancellationToken)
        {
            var networkInformation = this._NetworkInformation;
            // A cached value is returned as a completed task without touching the synchronizer or
            // the cancellation token.
            if (networkInformation != null)
            {
                return Task.FromResult(networkInformation);
            }

            return ParameterlessOperationSynchronizer<NetworkInformation.NetworkInformation>.PerformOperation(this._GetNetworkInformationSynchronizationContext, "GetNetworkInformation", this._GetNetworkInformationOperationProvider, cancellationToken);
        }

        public virtual async Task<NetworkLocation> GetNetworkLocation(CancellationToken? cancellationToken = null)
        {
            try
            {
                var networkInformation = await this.GetNetworkInformation(cancellationToken).ConfigureAwait(false);
                return this.NetworkLocationConverter.Convert(networkInformation);

            }
            catch (TaskCanceledException) { throw; }
            catch
            {
                // Any failure other than TaskCanceledException, whether from fetching or
                // converting, yields Undefined instead of propagating; for example, a converter
                // that throws gives NetworkLocation.Undefined.
                return NetworkLocation.Undefined;
            }
        }

        public virtual async Task<NetworkConnection> GetNetworkConnection(CancellationToken? cancellationToken = null)
        {
            try
            {
                var networkInformation = await this.GetNetworkInformation(cancellationToken).ConfigureAwait(false);
                return this.NetworkConnectionConverter.Convert(networkInformation);

            }
            catch (TaskCanceledException) { throw; }
            catch
            {
                // Mirrors GetNetworkLocation: failures other than cancellation, from the fetch or
                // the conversion, give NetworkConnection.Undefined.
                return NetworkConnection.Undefined;
            }
        }
    }
}
