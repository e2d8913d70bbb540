/*
 * Success maps each channel identifier to that channel's entitled broadcasts; an error carries one
 * Error code instead.
 */
using System.Collections.Generic;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts
{
    public interface ISuccessResponseModel : IResponseModel
    {
        IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>> MatchingBroadcasts { get; }
    }

    public interface IErrorResponseModel : IResponseModel
    {
        Error Error { get; }
    }
}
