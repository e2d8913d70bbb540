namespace Bellelin.TVReplay.API.Service.Models.GetOfferedChannels
{
    /// <summary>
    /// Result of the GetOfferedChannels operation: either its ISuccessResponseModel or its IErrorResponseModel,
    /// so callers type-test the value they get.
    /// </summary>
    public interface IResponseModel
    {
    }
}
