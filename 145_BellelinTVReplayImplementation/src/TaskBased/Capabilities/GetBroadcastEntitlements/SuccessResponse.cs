using System;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastEntitlements
{
    
    ///<summary>The success response for a request to get entitlements to a TV broadcast, within published bounds, optionally for given users and/or the current client, subject to optional filters.</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="matchingBroadcast">The matching TV broadcast.</param>
        public SuccessResponse(IEntitledBroadcast matchingBroadcast)
            => MatchingBroadcast = matchingBroadcast ?? throw new ArgumentNullException(paramName: nameof(matchingBroadcast));
        
        ///<summary>The matching TV broadcast.</summary>
        protected virtual IEntitledBroadcast MatchingBroadcast { get; }
        
        /// <summary>
        /// Forwards to the virtual property so overrides apply; a success response always carries
        /// exactly one non-null broadcast.
        /// </summary>
        IEntitledBroadcast ISuccessResponseModel.MatchingBroadcast => MatchingBroadcast;
    }
}
