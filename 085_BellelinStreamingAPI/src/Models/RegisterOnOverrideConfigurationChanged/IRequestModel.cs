using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Request for registering a delegate to be invoked when a particular override configuration is changed or added.
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// Account id to register for
        /// </summary>
        AccountIdentifier AccountId { get; }

        /// <summary>
        /// Macaddress to register for
        /// </summary>
        MacAddress MacAddress { get; }

        /// <summary>
        /// The delegate to register
        /// </summary>
        OnOverrideConfigurationChangedDelegate OnChangedDelegate { get; }
    }
}
