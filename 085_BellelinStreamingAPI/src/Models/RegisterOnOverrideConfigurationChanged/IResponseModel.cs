namespace Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Response object of the RegisterOnOverrideConfigurationChanged operation; callers type-test it for the success model.
    /// </summary>
    public interface IResponseModel
    {
    }
}
