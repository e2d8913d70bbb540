namespace Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged
{
    /// <summary>
    /// Carries no data: getting this response means the RegisterOnOverrideConfigurationChanged operation succeeded.
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
    }
}
