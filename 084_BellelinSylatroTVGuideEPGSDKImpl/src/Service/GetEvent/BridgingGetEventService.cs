using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetEvent
{
    //bridging API from a class that depends on an external IService to the appropriate API that should be exposed by the outer-most facade implementation.
    internal class BridgingGetEventService : BaseGetEventService
    {

        /// <summary>
        /// A null service is rejected here, so GetEvent can call it without checking.
        /// </summary>
        public BridgingGetEventService(GetEventService getEventService) : base()
        {
            if (getEventService == null)
                throw new ArgumentNullException(nameof(getEventService));
            GetEventService = getEventService;
        }

        /// <summary>
        /// Set once in the constructor. Work is handed to this object, which is built by the
        /// factory.
        /// </summary>
        protected GetEventService GetEventService { get; }
        /// <summary>
        /// Returns the inner task without awaiting it, so its result, exceptions and cancellation
        /// pass to the caller as they are.
        /// </summary>
        protected override Task<API.Model.GetEvent.IResponseModel> GetEvent(API.Model.GetEvent.RequestModel requestModel,
            CancellationToken? cancellationToken)
        {
            return GetEventService.GetEvent(requestModel, cancellationToken);
        }
    }
}
