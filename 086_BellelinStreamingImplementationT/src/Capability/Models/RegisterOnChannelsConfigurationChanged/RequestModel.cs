/*
 * Wraps one change callback in a request and exposes it only through
 * IRequestModel.OnChangedDelegate.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.RegisterOnChannelsConfigurationChanged
{
    using API.Models.RegisterOnChannelsConfigurationChanged;
    using System;

    public class RequestModel : IRequestModel
    {
        public RequestModel(OnChannelsConfigurationChangedDelegate onChangedDelegate)
        {
            // A null callback throws ArgumentNullException here, so the interface getter never
            // returns null.
            OnChangedDelegate = onChangedDelegate ?? throw new ArgumentNullException(nameof(onChangedDelegate));
        }

        protected OnChannelsConfigurationChangedDelegate OnChangedDelegate { get; }

        OnChannelsConfigurationChangedDelegate IRequestModel.OnChangedDelegate => OnChangedDelegate;
    }
}
