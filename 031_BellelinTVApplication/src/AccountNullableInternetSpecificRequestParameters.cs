using Bellelin.BTA.Services;
using System;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Adds UID-based (<see cref="BTARequestParameters.DeviceId"/>) network type specific
    /// request parameters for re-use for BTA GET-requests, with the account Id left <c>null</c> when it is not numeric.
    /// </summary>
    public class AccountNullableInternetSpecificRequestParameters : INetworkTypeSpecificRequestParameters
    {
        /// <param name="deviceId">The <see cref="BTARequestParameters.DeviceId"/> to use.</param>
        /// <param name="accountId">The account Id to use.</param>
        public AccountNullableInternetSpecificRequestParameters(string deviceId, string accountId)
        {
            // The device id is required for every request; the account id may be null.
            DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));

            AccountId = accountId;
        }

        protected virtual string DeviceId { get; }

        protected virtual string AccountId { get; }

        protected virtual void AddRequestParameters(BTARequestParameters requestParameters)
        {
            requestParameters.DeviceId = DeviceId;

            // A null or non-numeric account id leaves AccountId on the request unchanged; a value
            // like "123" sets it to 123.
            if (int.TryParse(AccountId, out var accountId))
            {
                requestParameters.AccountId = accountId;
            }
        }

        void INetworkTypeSpecificRequestParameters.AddRequestParameters(BTARequestParameters requestParameters)
            => AddRequestParameters(requestParameters);
    }
}
