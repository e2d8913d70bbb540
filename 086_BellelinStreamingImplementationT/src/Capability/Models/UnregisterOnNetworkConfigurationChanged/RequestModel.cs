/*
 * Carries a sequence of callbacks, of the same delegate type the register request uses, as input
 * to an unregister request.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.UnregisterOnNetworkConfigurationChanged
{
    using API.Models.UnregisterOnNetworkConfigurationChanged;
    using System;
    using System.Collections.Generic;
    using OnNetworkConfigurationChangedDelegate = API.Models.RegisterOnNetworkConfigurationChanged.OnNetworkConfigurationChangedDelegate;

    public class RequestModel : IRequestModel
    {
        public RequestModel(IEnumerable<OnNetworkConfigurationChangedDelegate> delegatesToUnregister)
        {
            // Only a null sequence is rejected. An empty one is accepted, and the sequence is
            // stored without being enumerated or copied, so a lazy source is evaluated only when a
            // consumer iterates it.
            DelegatesToUnregister = delegatesToUnregister ?? throw new ArgumentNullException(nameof(delegatesToUnregister));
        }

        protected IEnumerable<OnNetworkConfigurationChangedDelegate> DelegatesToUnregister { get; }

        IEnumerable<OnNetworkConfigurationChangedDelegate> IRequestModel.DelegatesToUnregister => DelegatesToUnregister;
    }
}
