/*
 * Bundles an account identifier and a MAC address into a request. Both values are readable only
 * through IRequestModel, since the backing properties are protected.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.GetOverrideConfiguration
{
    using API.InformationModel;
    using API.Models.GetOverrideConfiguration;
    using System;

    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountIdentifier, MacAddress macAddress)
        {
            // Arguments are checked in order, so if both are null the exception names
            // accountIdentifier. Once construction succeeds, neither getter can return null.
            AccountId = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
            MacAddress = macAddress ?? throw new ArgumentNullException(nameof(macAddress));
        }

        protected AccountIdentifier AccountId { get; }

        protected MacAddress MacAddress { get; }

        AccountIdentifier IRequestModel.AccountId => AccountId;

        MacAddress IRequestModel.MacAddress => MacAddress;
    }
}
