/*
 * Wraps the per-account entitlements a request found in a response object. The constructor rejects
 * a null dictionary with ArgumentNullException but accepts an empty one.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.GetEntitlements;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitlements
{
    ///<summary>The success response when information on entitlements is returned</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="entitlements"></param>
        public SuccessResponse(IReadOnlyDictionary<AccountIdentifier, IAccountEntitlements> entitlements)
            => Entitlements = entitlements ?? throw new ArgumentNullException(paramName: nameof(entitlements));
        
        ///<summary>The entitlements</summary>
        protected virtual IReadOnlyDictionary<AccountIdentifier, IAccountEntitlements> Entitlements { get; }
        
        /// <summary>
        /// The interface reads through the protected virtual property, so a subclass that overrides
        /// it changes what callers of ISuccessResponseModel see.
        /// </summary>
        IReadOnlyDictionary<AccountIdentifier, IAccountEntitlements> ISuccessResponseModel.Entitlements => Entitlements;
    }
}
