namespace Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Carries no data: getting this response means the RegisterOnChannelsConfigurationChanged operation succeeded.
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
    }
}
