/*
 * Success result of the offered-broadcasts request, grouping the matching broadcasts in a
 * read-only dictionary keyed by channel identifier.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts {
    public interface ISuccessResponseModel : IResponseModel {
        IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> MatchingBroadcasts { get; }
    }
}
