namespace Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Response object of the RegisterOnChannelsConfigurationChanged operation; callers type-test it for the success model.
    /// </summary>
    public interface IResponseModel
    {
    }
}
