using System.Collections.Generic;
using Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged;

namespace Bellelin.Streaming.API.Models.UnregisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Request for unregistering from callbacks to configuration changes.
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// Contains the delegates to unregister.
        /// </summary>
        IEnumerable<OnChannelsConfigurationChangedDelegate> DelegatesToUnregister { get; }
    }
}
