/*
 * Carries an account identifier, a MAC address and a sequence of callbacks for an unregister
 * request. The callbacks use the delegate type from the register request's namespace, and all
 * three values are readable only through IRequestModel.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.UnregisterOnOverrideConfigurationChanged
{
    using API.InformationModel;
    using API.Models.UnregisterOnOverrideConfigurationChanged;
    using System;
    using System.Collections.Generic;
    using OnOverrideConfigurationChangedDelegate = API.Models.RegisterOnOverrideConfigurationChanged.OnOverrideConfigurationChangedDelegate;

    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountIdentifier, MacAddress macAddress, IEnumerable<OnOverrideConfigurationChangedDelegate> delegatesToUnregister)
        {
            AccountId = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
            MacAddress = macAddress ?? throw new ArgumentNullException(nameof(macAddress));
            // Unlike the two arguments above, the callback sequence has no null check.
            // IRequestModel.DelegatesToUnregister can therefore return null, and consumers must
            // handle that case. The sequence is kept by reference without being enumerated.
            DelegatesToUnregister = delegatesToUnregister;
        }

        protected AccountIdentifier AccountId { get; }

        protected MacAddress MacAddress { get; }

        protected IEnumerable<OnOverrideConfigurationChangedDelegate> DelegatesToUnregister { get; }

        AccountIdentifier IRequestModel.AccountId => AccountId;

        MacAddress IRequestModel.MacAddress => MacAddress;

        IEnumerable<OnOverrideConfigurationChangedDelegate> IRequestModel.DelegatesToUnregister => DelegatesToUnregister;
    }
}
