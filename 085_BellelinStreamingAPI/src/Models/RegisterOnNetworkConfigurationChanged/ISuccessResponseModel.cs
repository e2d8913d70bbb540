namespace Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged
{
    /// <summary>
    /// Carries no data: getting this response means the RegisterOnNetworkConfigurationChanged operation succeeded.
    /// </summary>
    public interface ISuccessResponseModel : IResponseModel
    {
    }
}
