namespace Bellelin.Streaming.API.Models.UnregisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Carries no data: getting this response means the UnregisterOnChannelsConfigurationChanged operation succeeded.
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
    }
}
