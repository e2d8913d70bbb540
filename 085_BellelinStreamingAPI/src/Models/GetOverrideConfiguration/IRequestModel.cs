using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.API.Models.GetOverrideConfiguration
{
    /// <summary>
    /// Request object for getting the override configuration
    /// </summary>
    public interface IRequestModel
    {
        /// <summary>
        /// Account id to read the corresponding override configuration for
        /// </summary>
        AccountIdentifier AccountId { get; }

        /// <summary>
        /// Macaddress to read the corresponding override configuration for
        /// </summary>
        MacAddress MacAddress { get; }
    }
}
