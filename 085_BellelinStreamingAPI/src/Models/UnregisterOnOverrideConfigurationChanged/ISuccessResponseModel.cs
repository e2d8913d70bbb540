namespace Bellelin.Streaming.API.Models.UnregisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Carries no data: getting this response means the UnregisterOnOverrideConfigurationChanged operation succeeded.
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
    }
}
