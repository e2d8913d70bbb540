using System.Collections.Generic;
using Bellelin.Streaming.API.InformationModel;
using Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged;

namespace Bellelin.Streaming.API.Models.UnregisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Request for unregistering on override configuration changes
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// Account id to unregister for
        /// </summary>
        AccountIdentifier AccountId { get; }

        /// <summary>
        /// Macaddress to unregister for
        /// </summary>
        MacAddress MacAddress { get; }

        /// <summary>
        /// Delegates to unregister
        /// </summary>
        IEnumerable<OnOverrideConfigurationChangedDelegate> DelegatesToUnregister { get; }
    }
}
