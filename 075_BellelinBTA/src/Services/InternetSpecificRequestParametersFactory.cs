/*
 * Builds InternetSpecificRequestParameters asynchronously from two value providers, one for the
 * device id and one for the account id. Both lookups start before either is awaited, so they run
 * at the same time, and the parameters object is created once both have completed. The interface
 * Create only forwards to the protected virtual Create, which a subclass may override.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services
{
    public class InternetSpecificRequestParametersFactory : IFactory<INetworkTypeSpecificRequestParameters>
    {
        #region c'tor

        public InternetSpecificRequestParametersFactory(IValueProvider<string> deviceIdProvider, IValueProvider<T_ID> accountIdProvider)
        {
            DeviceIdProvider = deviceIdProvider ?? throw new ArgumentNullException(nameof(deviceIdProvider));
            AccountIdProvider = accountIdProvider ?? throw new ArgumentNullException(nameof(accountIdProvider));
        }

        #endregion

        #region properties

        public IValueProvider<string> DeviceIdProvider { get; }

        public IValueProvider<T_ID> AccountIdProvider { get; }

        #endregion

        #region private/protected methods

        protected virtual Task<INetworkTypeSpecificRequestParameters> Create(CancellationToken? token)
        {
            async Task<INetworkTypeSpecificRequestParameters> CreateInternal()
            {
                // Started without awaiting, so the two provider calls overlap.
                var accountIdTaskResult = AccountIdProvider.GetValue(token);
                var deviceIdTaskResult = DeviceIdProvider.GetValue(token);

                // race condition should not really be an issue here, we just want the value at a given time
                await Task.WhenAll(accountIdTaskResult, deviceIdTaskResult).ConfigureAwait(continueOnCapturedContext: false);

                // Result does not block here, because WhenAll has already finished; if either
                // lookup faulted or was cancelled, the await above has thrown. A null value from a
                // provider makes the constructor throw, which faults the returned task.
                return new InternetSpecificRequestParameters(deviceIdTaskResult.Result, accountIdTaskResult.Result);
            }

            return CreateInternal();
        }

        #endregion

        #region IFactory<INetworkTypeSpecificRequestParameters> implementation

        Task<INetworkTypeSpecificRequestParameters> IFactory<INetworkTypeSpecificRequestParameters>.Create(CancellationToken? token) => Create(token);

        #endregion
    }
}
