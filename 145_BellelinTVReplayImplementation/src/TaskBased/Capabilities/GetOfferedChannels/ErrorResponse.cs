using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetOfferedChannels
{
    ///<summary>The response when unable to get TV channels.</summary>
    public class ErrorResponse : BaseErrorResponse, IErrorResponseModel
    {
        ///<summary>Creates an instance of <see cref="ErrorResponse"/>.</summary>
        ///<param name="error">One or more errors reported by the server.</param>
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
