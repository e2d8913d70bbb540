using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetOfferedBroadcasts
{
    
    ///<summary>The success response for a request to get TV broadcasts, within published bounds, optionally offered to users and/or clients, subject to optional filters.</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="matchingBroadcasts">The matching offered broadcasts.</param>
        public SuccessResponse(IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> matchingBroadcasts)
            => MatchingBroadcasts = matchingBroadcasts ?? throw new ArgumentNullException(paramName: nameof(matchingBroadcasts));
        
        ///<summary>The matching offered broadcasts.</summary>
        protected virtual IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> MatchingBroadcasts { get; }
        
        /// <summary>
        /// Forwards to the virtual property so overrides apply. Broadcasts are grouped per channel
        /// identifier; the map may be empty, but the constructor never lets it be null.
        /// </summary>
        IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> ISuccessResponseModel.MatchingBroadcasts => MatchingBroadcasts;
    }
}
