using System;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastOffer
{
    
    ///<summary>The success response for a request to get information on a TV broadcast, if within published bounds and optionally if offered to users and/or the client</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="matchingBroadcast">The matching offered broadcast.</param>
        public SuccessResponse(IOfferedBroadcast matchingBroadcast)
            => MatchingBroadcast = matchingBroadcast ?? throw new ArgumentNullException(paramName: nameof(matchingBroadcast));
        
        ///<summary>The matching offered broadcast.</summary>
        protected virtual IOfferedBroadcast MatchingBroadcast { get; }
        
        /// <summary>
        /// Forwards to the virtual property so overrides apply; a success response always carries
        /// exactly one non-null broadcast.
        /// </summary>
        IOfferedBroadcast ISuccessResponseModel.MatchingBroadcast => MatchingBroadcast;
    }
}
