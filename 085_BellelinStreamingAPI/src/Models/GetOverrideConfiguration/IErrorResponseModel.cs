using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.API.Models.GetOverrideConfiguration
{
    /// <summary>
    /// Response for the fetching of the override configuration which failed.
    /// </summary>
    public interface IErrorResponseModel : IResponseModel
    {
        /// <summary>
        /// Reason why the fetching failed
        /// </summary>
        Error Error { get; }
    }
}
