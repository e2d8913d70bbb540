using System;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Parameters used within a BTA Internet request.
    /// </summary>
    public class InternetSpecificRequestParameters : INetworkTypeSpecificRequestParameters
    {
        /// <summary>
        /// Instantiates a <see cref="InternetSpecificRequestParameters"/> instance.
        /// </summary>
        /// <param name="deviceId">Internet deviceId.</param>
        /// <param name="accountId">Internet accoundId (usually the user BTV identifier).</param>
        public InternetSpecificRequestParameters(string deviceId, string accountId)
        {
            // Both identifiers are required; passing null throws at construction time rather than
            // when a request is sent.
            DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
        }

        /// <summary>
        /// The internet deviceId.
        /// </summary>
        public virtual string DeviceId { get; }

        /// <summary>
        /// The internet accountId (usually the user BTV identifier).
        /// </summary>
        public virtual string AccountId { get; }

        /// <summary>
        /// Adds internet-specific request parameters.
        /// </summary>
        /// <param name="requestParameters">the BTARequestParameters to enrich.</param>
        public void AddRequestParameters(BTARequestParameters requestParameters)
        {
            // These assignments overwrite any device and account values already set on the passed
            // parameters.
            requestParameters.DeviceId = DeviceId;
            // AccountId must be the text of a decimal Int32, for example "12345" becomes 12345.
            // Other text throws FormatException or OverflowException here, not in the constructor.
            requestParameters.AccountId = int.Parse(AccountId);
        }
    }
}
