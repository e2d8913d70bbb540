/*
 * Success carries the matching offered broadcast; failure carries one Error code instead.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer
{
    public interface ISuccessResponseModel : IResponseModel
    {
        IOfferedBroadcast MatchingBroadcast { get; }
    }

    public interface IErrorResponseModel : IResponseModel
    {
        Error Error { get; }
    }
}
