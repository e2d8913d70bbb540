namespace Bellelin.Streaming.API.Models.UnregisterOnChannelsConfigurationChanged
{
    /// <summary>
    /// Response object of the UnregisterOnChannelsConfigurationChanged operation; callers type-test it for the success model.
    /// </summary>
    public interface IResponseModel
    {
    }
}
