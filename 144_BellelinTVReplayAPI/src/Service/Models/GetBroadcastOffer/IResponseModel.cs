namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer
{
    /// <summary>
    /// Result of the GetBroadcastOffer operation: either its ISuccessResponseModel or its IErrorResponseModel,
    /// so callers type-test the value they get.
    /// </summary>
    public interface IResponseModel
    {
    }
}
