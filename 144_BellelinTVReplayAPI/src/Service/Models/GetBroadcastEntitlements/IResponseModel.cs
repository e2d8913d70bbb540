namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements
{
    /// <summary>
    /// Result of the GetBroadcastEntitlements operation: either its ISuccessResponseModel or its IErrorResponseModel,
    /// so callers type-test the value they get.
    /// </summary>
    public interface IResponseModel
    {
    }
}
