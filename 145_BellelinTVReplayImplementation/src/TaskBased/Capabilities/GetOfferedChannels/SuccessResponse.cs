using System;
using System.Collections.Generic;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetOfferedChannels
{
    
    ///<summary>The success response for a request to get TV channels, optionally offered to clients and/or users, subject to optional filters.</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="matchingChannels">The matching offered channels.</param>
        public SuccessResponse(IEnumerable<IOfferedChannel> matchingChannels)
            => MatchingChannels = matchingChannels ?? throw new ArgumentNullException(paramName: nameof(matchingChannels));
        
        ///<summary>The matching offered channels.</summary>
        protected virtual IEnumerable<IOfferedChannel> MatchingChannels { get; }
        
        /// <summary>
        /// Forwards to the virtual property, so a subclass override also changes what interface
        /// callers see. The constructor rejects null, but an empty sequence is accepted and means
        /// no channel matched.
        /// </summary>
        IEnumerable<IOfferedChannel> ISuccessResponseModel.MatchingChannels => MatchingChannels;
    }
}
