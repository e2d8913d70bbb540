using System;
using System.Collections.Generic;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledChannels
{
    
    ///<summary>The success response for a request to get entitlements to TV channels within published bounds, optionally for given channels and users and/or the current client, subject to optional filters.</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="matchingChannels">The matching TV channels.</param>
        public SuccessResponse(IEnumerable<IEntitledChannel> matchingChannels)
            => MatchingChannels = matchingChannels ?? throw new ArgumentNullException(paramName: nameof(matchingChannels));
        
        ///<summary>The matching TV channels.</summary>
        protected virtual IEnumerable<IEntitledChannel> MatchingChannels { get; }
        
        /// <summary>
        /// Forwards to the virtual property so overrides apply; null is rejected in the
        /// constructor, but an empty sequence is allowed.
        /// </summary>
        IEnumerable<IEntitledChannel> ISuccessResponseModel.MatchingChannels => MatchingChannels;
    }
}
