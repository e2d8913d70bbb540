/*
 * Wraps one change callback in a request and exposes it only through
 * IRequestModel.OnChangedDelegate.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.RegisterOnNetworkConfigurationChanged
{
    using API.Models.RegisterOnNetworkConfigurationChanged;
    using System;

    public class RequestModel : IRequestModel
    {
        public RequestModel(OnNetworkConfigurationChangedDelegate onChangedDelegate)
        {
            // A null callback throws ArgumentNullException here, so the interface getter never
            // returns null.
            OnChangedDelegate = onChangedDelegate ?? throw new ArgumentNullException(nameof(onChangedDelegate));
        }

        protected OnNetworkConfigurationChangedDelegate OnChangedDelegate { get; }

        OnNetworkConfigurationChangedDelegate IRequestModel.OnChangedDelegate => OnChangedDelegate;
    }
}
