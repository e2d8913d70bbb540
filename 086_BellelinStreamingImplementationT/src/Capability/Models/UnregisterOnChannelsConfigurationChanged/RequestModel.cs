/*
 * Carries a sequence of callbacks, of the same delegate type the register request uses, as input
 * to an unregister request.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.UnregisterOnChannelsConfigurationChanged
{
    using API.Models.UnregisterOnChannelsConfigurationChanged;
    using System;
    using System.Collections.Generic;
    using OnChannelsConfigurationChangedDelegate = API.Models.RegisterOnChannelsConfigurationChanged.OnChannelsConfigurationChangedDelegate;

    public class RequestModel : IRequestModel
    {
        public RequestModel(IEnumerable<OnChannelsConfigurationChangedDelegate> delegatesToUnregister)
        {
            // Only a null sequence is rejected. An empty one is accepted, and the sequence is
            // stored without being enumerated or copied, so a lazy source is evaluated only when a
            // consumer iterates it.
            DelegatesToUnregister = delegatesToUnregister ?? throw new ArgumentNullException(nameof(delegatesToUnregister));
        }

        protected IEnumerable<OnChannelsConfigurationChangedDelegate> DelegatesToUnregister { get; }

        IEnumerable<OnChannelsConfigurationChangedDelegate> IRequestModel.DelegatesToUnregister => DelegatesToUnregister;
    }
}
