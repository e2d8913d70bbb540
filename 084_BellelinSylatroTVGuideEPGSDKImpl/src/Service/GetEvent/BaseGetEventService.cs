/*
 * Base for get-event services: implements IGetEventService explicitly and forwards each interface
 * call, unchanged, to a protected abstract GetEvent.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.UriExtensions;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http;
using ModelsGetEvt = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Response = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent.IResponseModel;
using Request = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent.RequestModel;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetEvent
{
    internal abstract class BaseGetEventService : IGetEventService
    {
        protected BaseGetEventService() { //Here empty constructor for base class
        }

        protected abstract Task<Response> GetEvent(Request requestModel,CancellationToken? cancellationToken);

        /// <summary>
        /// Because the implementation is explicit, callers reach GetEvent only through an
        /// IGetEventService reference, and subclasses do the work by overriding the protected
        /// method. The token, possibly null, is passed on as given.
        /// </summary>
        Task<Response> IGetEventService.GetEvent(Request requestModel, CancellationToken? cancellationToken)
        {
            return GetEvent(requestModel, cancellationToken);
        }
    }
}
