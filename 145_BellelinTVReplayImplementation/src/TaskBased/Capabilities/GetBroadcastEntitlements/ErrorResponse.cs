using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastEntitlements
{
    ///<summary>The response when an error occurs while attempting to get entitlements to a TV broadcast.</summary>
    public class ErrorResponse : BaseErrorResponse, IErrorResponseModel
    {
        ///<summary>Creates an instance of <see cref="ErrorResponse"/>.</summary>
        ///<param name="error">The encountered error.</param>
        public ErrorResponse(Error error) : base(error: error)
        {
        }
        
        /// <summary>
        /// Explicit implementation: the inherited Error is exposed only when the response is viewed
        /// as IErrorResponseModel.
        /// </summary>
        Error IErrorResponseModel.Error => Error;
    }
}
