/*
 * Success variant of the offered-channels response: a flat sequence of matching channels, not
 * grouped by key.
 */
using System.Collections.Generic;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedChannels {
    public interface ISuccessResponseModel : IResponseModel {
        IEnumerable<IOfferedChannel> MatchingChannels { get; }
    }
}
