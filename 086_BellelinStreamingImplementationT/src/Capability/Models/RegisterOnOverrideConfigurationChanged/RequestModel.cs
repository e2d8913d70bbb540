/*
 * Bundles an account identifier, a MAC address and a change callback into one request. All three
 * are readable only through IRequestModel.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.RegisterOnOverrideConfigurationChanged
{
    using API.InformationModel;
    using API.Models.RegisterOnOverrideConfigurationChanged;
    using System;

    public class RequestModel : IRequestModel
    {
        /// <summary>
        /// Each argument is required. The checks run in parameter order, so the first null one is
        /// named in the ArgumentNullException. After construction, none of the three getters can
        /// return null.
        /// </summary>
        public RequestModel(AccountIdentifier accountIdentifier, MacAddress macAddress, OnOverrideConfigurationChangedDelegate onChangedDelegate)
        {
            AccountId = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
            MacAddress = macAddress ?? throw new ArgumentNullException(nameof(macAddress));
            OnChangedDelegate = onChangedDelegate ?? throw new ArgumentNullException(nameof(onChangedDelegate));
        }

        protected AccountIdentifier AccountId { get; }

        protected MacAddress MacAddress { get; }

        protected OnOverrideConfigurationChangedDelegate OnChangedDelegate { get; }

        AccountIdentifier IRequestModel.AccountId => AccountId;

        MacAddress IRequestModel.MacAddress => MacAddress;

        OnOverrideConfigurationChangedDelegate IRequestModel.OnChangedDelegate => OnChangedDelegate;
    }
}
