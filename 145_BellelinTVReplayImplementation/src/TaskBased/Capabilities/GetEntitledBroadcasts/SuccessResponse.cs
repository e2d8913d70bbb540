using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledBroadcasts
{
    
    ///<summary>The success response for a request to get entitlements to TV broadcasts within published bounds, optionally for given channels and users and/or the current client, subject to optional filters.</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="matchingBroadcasts">The matching TV broadcasts.</param>
        public SuccessResponse(IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>> matchingBroadcasts)
            => MatchingBroadcasts = matchingBroadcasts ?? throw new ArgumentNullException(paramName: nameof(matchingBroadcasts));
        
        ///<summary>The matching TV broadcasts.</summary>
        protected virtual IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>> MatchingBroadcasts { get; }
        
        /// <summary>
        /// Forwards to the virtual property so overrides apply. Entitled broadcasts are grouped per
        /// channel identifier; the map may be empty but never null.
        /// </summary>
        IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>> ISuccessResponseModel.MatchingBroadcasts => MatchingBroadcasts;
    }
}
