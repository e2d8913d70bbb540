/*
 * Carries the device id and account id of an internet-connected client and writes both onto a
 * BTARequestParameters object on request. The constructor rejects null for either value, and both
 * properties are get-only, so AddRequestParameters always writes non-null values.
 */
using Bellelin.BTA.Model;
using System;

namespace Bellelin.BTA.Services
{
    public class InternetSpecificRequestParameters : INetworkTypeSpecificRequestParameters
    {
        #region c'tor

        /// <exception cref="System.ArgumentNullException">Parameter is null.</exception>
        public InternetSpecificRequestParameters(string deviceId, T_ID accountId)
        {
            DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
        }

        #endregion

        #region INetworkTypeSpecificRequestParameters implementation

        public string DeviceId { get; }

        public T_ID AccountId { get; }

        public void AddRequestParameters(BTARequestParameters requestParameters)
        {
            // Overwrites any device id and account id already on the target; no other field is
            // touched.
            requestParameters.DeviceId = DeviceId;
            requestParameters.AccountId = AccountId;
        }

        #endregion
    }
}
