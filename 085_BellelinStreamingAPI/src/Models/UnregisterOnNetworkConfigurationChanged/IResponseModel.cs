namespace Bellelin.Streaming.API.Models.UnregisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Response object of the UnregisterOnNetworkConfigurationChanged operation; callers type-test it for the success model.
    /// </summary>
    public interface IResponseModel
    {
    }
}
