namespace Bellelin.Streaming.API.Models.GetChannelsConfiguration
{
    /// <summary>
    /// Response object for fetching channels
    /// </summary>
    public interface IResponseModel
    {
        /// <summary>
        /// The channel configuration document as a string, in XML or JSON, depending on the implementation used for the retrieval of the document
        /// </summary>
        string ChannelsConfigurationDocument { get; }
    }
}
