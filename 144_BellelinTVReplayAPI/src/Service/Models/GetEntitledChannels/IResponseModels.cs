/*
 * Success carries the matching entitled channels as a sequence; an error carries one Error code.
 */
using System.Collections.Generic;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitledChannels
{
    public interface ISuccessResponseModel : IResponseModel
    {
        IEnumerable<IEntitledChannel> MatchingChannels { get; }
    }

    public interface IErrorResponseModel : IResponseModel
    {
        Error Error { get; }
    }
}
