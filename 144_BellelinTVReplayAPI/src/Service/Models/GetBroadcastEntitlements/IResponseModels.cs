/*
 * Two response shapes: a success carrying the matching entitled broadcast, or an error carrying
 * one Error code.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements
{
    public interface ISuccessResponseModel : IResponseModel
    {
        IEntitledBroadcast MatchingBroadcast { get; }
    }

    public interface IErrorResponseModel : IResponseModel
    {
        Error Error { get; }
    }
}
