namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession
{
    /// <summary>
    /// Result of the OpenMediaConsumptionSession operation: either its ISuccessResponseModel or its IErrorResponseModel,
    /// so callers type-test the value they get.
    /// </summary>
    public interface IResponseModel
    {
    }
}
