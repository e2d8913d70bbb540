namespace Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Response object of the RegisterOnNetworkConfigurationChanged operation; callers type-test it for the success model.
    /// </summary>
    public interface IResponseModel
    {
    }
}
