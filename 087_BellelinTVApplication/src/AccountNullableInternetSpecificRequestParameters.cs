/*
 * Supplies the device id and account id for requests. The factory fetches both values from their
 * providers at the same time and wraps them in a parameters object, which later copies them onto a
 * BTARequestParameters instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application
{
    public class AccountNullableInternetSpecificRequestParameters : INetworkTypeSpecificRequestParameters
    {
        public AccountNullableInternetSpecificRequestParameters(
            String deviceId,
            T_ID accountId)
        {
            // The device id is required, while the account id is stored without a null check.
            this.DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
            this.AccountId = accountId;
        }

        protected virtual String DeviceId { get; }

        protected virtual T_ID AccountId { get; }

        protected virtual void AddRequestParameters(BTARequestParameters requestParameters)
        {
            requestParameters.DeviceId = this.DeviceId;
            requestParameters.AccountId = this.AccountId;
        }

        /// <summary>
        /// The explicit interface method forwards to the protected virtual one, so subclasses can
        /// change what is copied by overriding it.
        /// </summary>
        void INetworkTypeSpecificRequestParameters.AddRequestParameters(BTARequestParameters requestParameters)
        {
            this.AddRequestParameters(requestParameters);
        }
    }

    public class AccountNullableInternetSpecificRequestParametersFactory : InternetSpecificRequestParametersFactory
    {
        public AccountNullableInternetSpecificRequestParametersFactory(
            IValueProvider<String> deviceIdProvider,
            IValueProvider<T_ID> accountIdProvider)
            : base(deviceIdProvider, accountIdProvider)
        {

        }

        protected override async Task<INetworkTypeSpecificRequestParameters> Create(CancellationToken? token)
        {
            // Both GetValue calls start before any await, so the two lookups can run at once;
            // WhenAll then waits for both and rethrows if either fails.
            var accountIdTask = this.AccountIdProvider.GetValue(token);
            var deviceIdTask = this.DeviceIdProvider.GetValue(token);

            await Task.WhenAll(accountIdTask, deviceIdTask).ConfigureAwait(false);

            // Both tasks have finished by this point, so these awaits only read their results.
            var deviceId = await deviceIdTask.ConfigureAwait(false);
            var accountId = await accountIdTask.ConfigureAwait(false);

            INetworkTypeSpecificRequestParameters internetSpecificRequestParameters =
                  new AccountNullableInternetSpecificRequestParameters(
                      deviceId: deviceId,
                      accountId: accountId
                      );

            return internetSpecificRequestParameters;
        }
    }
}
