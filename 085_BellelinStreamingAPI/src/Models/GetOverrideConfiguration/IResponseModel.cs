namespace Bellelin.Streaming.API.Models.GetOverrideConfiguration
{
    /// <summary>
    /// Response object for getting the override configuration: either an ISuccessResponseModel or an
    /// IErrorResponseModel.
    /// </summary>
    public interface IResponseModel
    {
    }
}
