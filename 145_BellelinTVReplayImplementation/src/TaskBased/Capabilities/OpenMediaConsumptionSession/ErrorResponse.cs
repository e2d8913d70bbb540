using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.OpenMediaConsumptionSession
{
    ///<summary>The response when unable to open a tv medium consumption session.</summary>
    public class ErrorResponse : BaseErrorResponse, IErrorResponseModel
    {
        ///<summary>Creates an instance of <see cref="ErrorResponse"/>.</summary>
        ///<param name="error">One or more errors reported by the server.</param>
        public ErrorResponse(Error error) : base(error: error)
        {
        }
        
        /// <summary>
        /// Explicit implementation: the error is reachable only through IErrorResponseModel, and it
        /// returns the Error property inherited from BaseErrorResponse.
        /// </summary>
        Error IErrorResponseModel.Error => Error;
    }
}
