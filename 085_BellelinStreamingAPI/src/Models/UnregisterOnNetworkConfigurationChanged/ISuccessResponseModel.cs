namespace Bellelin.Streaming.API.Models.UnregisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Carries no data: getting this response means the UnregisterOnNetworkConfigurationChanged operation succeeded.
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
    }
}
