namespace Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts
{
    /// <summary>
    /// Result of the GetEntitledBroadcasts operation: either its ISuccessResponseModel or its IErrorResponseModel,
    /// so callers type-test the value they get.
    /// </summary>
    public interface IResponseModel
    {
    }
}
