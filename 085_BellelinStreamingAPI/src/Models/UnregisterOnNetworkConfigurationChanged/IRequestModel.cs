using System.Collections.Generic;
using Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged;

namespace Bellelin.Streaming.API.Models.UnregisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Request for unregistering from network configuration changes.
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// Contains the delegates to unregister.
        /// </summary>
        IEnumerable<OnNetworkConfigurationChangedDelegate> DelegatesToUnregister { get; }
    }
}
