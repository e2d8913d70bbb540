using System;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.OpenMediaConsumptionSession
{
    
    ///<summary>The success response of a request to open a tv medium consumption session.</summary>
    public class SuccessResponse : ISuccessResponseModel
    {
        ///<summary>Creates an instance of <see cref="SuccessResponse"/>.</summary>
        ///<param name="session">The opened session.</param>
        public SuccessResponse(IMediaConsumptionSession session)
            => Session = session ?? throw new ArgumentNullException(paramName: nameof(session));
        
        /// <summary>
        /// Private and non-virtual, unlike the sibling responses, so subclasses cannot substitute
        /// the session; the constructor guarantees it is never null.
        /// </summary>
        private IMediaConsumptionSession Session { get; }
        
        /// <summary>
        /// Exposed only through ISuccessResponseModel, so callers must hold the interface type to
        /// read the opened session.
        /// </summary>
        IMediaConsumptionSession ISuccessResponseModel.Session => Session;
    }
}
