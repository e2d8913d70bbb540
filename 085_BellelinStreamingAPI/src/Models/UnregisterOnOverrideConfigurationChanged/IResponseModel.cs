namespace Bellelin.Streaming.API.Models.UnregisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Response object of the UnregisterOnOverrideConfigurationChanged operation; callers type-test it for the success model.
    /// </summary>
    public interface IResponseModel
    {
    }
}
