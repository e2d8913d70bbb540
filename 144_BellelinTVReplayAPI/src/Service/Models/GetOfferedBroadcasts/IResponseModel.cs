namespace Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts
{
    /// <summary>
    /// Result of the GetOfferedBroadcasts operation: either its ISuccessResponseModel or its IErrorResponseModel,
    /// so callers type-test the value they get.
    /// </summary>
    public interface IResponseModel
    {
    }
}
