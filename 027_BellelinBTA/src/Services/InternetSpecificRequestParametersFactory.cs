using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Factory for creating <see cref="INetworkTypeSpecificRequestParameters"/> 
    /// containing the required parameters for Internet networks.
    /// </summary>
    public class InternetSpecificRequestParametersFactory : IFactory<INetworkTypeSpecificRequestParameters>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="InternetSpecificRequestParametersFactory"/> class.
        /// </summary>
        /// <param name="deviceIdProvider">
        /// <see cref="IValueProvider{T}"/> that provides the device identifier.
        /// </param>
        /// <param name="accountIdProvider">
        /// <see cref="IValueProvider{T}"/> that provides the account identifier.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="deviceIdProvider"/> and/or <paramref name="accountIdProvider"/> is/are <b>null</b>.
        /// </exception>
        public InternetSpecificRequestParametersFactory(IValueProvider<string> deviceIdProvider, IValueProvider<string> accountIdProvider)
        {
            if (deviceIdProvider == null)
                throw new ArgumentNullException(nameof(deviceIdProvider));

            if (accountIdProvider == null)
                throw new ArgumentNullException(nameof(accountIdProvider));

            DeviceIdProvider = deviceIdProvider;
            AccountIdProvider = accountIdProvider;
        }

        /// <summary>
        /// Gets the provider for the device identifier.
        /// </summary>
        /// <value>The provider for the device identifier.</value>
        public virtual IValueProvider<string> DeviceIdProvider { get; }

        /// <summary>
        /// Gets the provider for the account identifier.
        /// </summary>
        /// <value>The provider for the account identifier.</value>
        public virtual IValueProvider<string> AccountIdProvider { get; }

        /// <summary>
        /// Implementation for <see cref="Create"/>.
        /// </summary>
        /// <param name="token">
        /// <see cref="CancellationToken"/> that can be used to cancel the operation.
        /// </param>
        /// <returns>
        /// <see cref="Task"/> that represents the asynchronous operation for the retrieval of the value.
        /// Its <see cref="Task{TResult}.Result"/> will contain the created instance.
        /// </returns>
        protected virtual async Task<INetworkTypeSpecificRequestParameters> Create(CancellationToken? token)
        {
            // Both provider calls are started before either is awaited, so the two lookups run
            // concurrently instead of one after the other.
            var accountIdTask = AccountIdProvider.GetValue(token);
            var deviceIdTask = DeviceIdProvider.GetValue(token);

            // WhenAll rethrows the first failure or cancellation of either lookup, so no
            // parameters object is built from a partial result.
            await Task.WhenAll(accountIdTask, deviceIdTask).ConfigureAwait(false);

            // Reading Result here cannot block because both tasks have already completed; the
            // device id is the first constructor argument and the account id the second.
            return new InternetSpecificRequestParameters(deviceIdTask.Result, accountIdTask.Result);
        }

        /// <summary>
        /// The interface method only forwards to the protected virtual Create, so subclasses can
        /// change creation without reimplementing the interface.
        /// </summary>
        Task<INetworkTypeSpecificRequestParameters> IFactory<INetworkTypeSpecificRequestParameters>.Create(CancellationToken? token) => Create(token);
    }
}
