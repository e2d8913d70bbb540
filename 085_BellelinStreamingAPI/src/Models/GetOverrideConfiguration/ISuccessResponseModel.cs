namespace Bellelin.Streaming.API.Models.GetOverrideConfiguration
{
    /// <summary>
    /// Response for the fetching of the override configuration
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
        /// <summary>
        /// string representation of the override configuration document or null if the document is absent
        /// </summary>
        string OverrideConfigurationDocument { get; }
    }
}
