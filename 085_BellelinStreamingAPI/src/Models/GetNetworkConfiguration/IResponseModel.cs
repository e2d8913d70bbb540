namespace Bellelin.Streaming.API.Models.GetNetworkConfiguration
{
    /// <summary>
    /// Response object for getting network configuration document
    /// </summary>
    public interface IResponseModel
    {
        /// <summary>
        /// The network configuration document as a string, in XML or JSON, depending on the implementation used for the retrieval of the document
        /// </summary>
        string NetworkConfigurationDocument { get; }
    }
}
