/*
 * Retrieves interactive events from the EPG get-event service and looks up the one that belongs to
 * a given airing. Both lookups go through MakeEventsRequest, which hands
 * ParameterlessOperationSynchronizer one operation key, a shared task dictionary and one value
 * provider wrapping FetchVelreViaableEvents, so every caller asks for the same full event list.
 * GetEvent then narrows that list to the event whose AiringId equals the airing's schedule trail
 * id. Failures are reported to the exception reporting service and reach callers as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.Identification;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using Bellelin.TV.DomainModel.Identifiers;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DomainModel = Bellelin.TV.DomainModel;
using Model = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;

namespace DrabeTec.Host.Common.Services.InteractiveEvents
{
    public class InteractiveEventService : IInteractiveEventService
    {
        private const string ServiceName = "InteractiveEventService";

        protected IGetEventService GetEventService { get; }

        protected IExceptionReportingService ExceptionReportingService { get; }

        /// <summary>
        /// Built in the constructor around FetchVelreViaableEvents and passed to the synchronizer
        /// on every request.
        /// </summary>
        private readonly IValueProvider<SuccessResponseModel> _GetEventsOperationValueProvider;
        /// <summary>
        /// Holds tasks keyed by operation name; the only key used is the name of
        /// FetchVelreViaableEvents.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<SuccessResponseModel>> _GetEventsOperationSynchronizationContext = new ThreadSafeDictionary<string, Task<SuccessResponseModel>>();

        public InteractiveEventService(IGetEventService getEventService, IExceptionReportingService exceptionReportingService)
        {
            GetEventService = getEventService ?? throw new ArgumentNullException(nameof(getEventService));
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));

            _GetEventsOperationValueProvider = new ValueProvider<SuccessResponseModel>(FetchVelreViaableEvents);
        }

        protected virtual Task<Model.Event> GetEvent(DomainModel.IAiring airing, CancellationToken? cancellationToken)
        {
            return GetEventForAiring(airing, cancellationToken);
        }

        protected virtual async Task<IList<Model.Event>> GetAllEvents(CancellationToken? cancellationToken)
        {
            var response = await MakeEventsRequest(cancellationToken).ConfigureAwait(false);
            // Null when the request failed or the response has no MatchingEvents; otherwise a new
            // list copied from the response.
            return response?.MatchingEvents?.ToList();
        }

        /// <summary>
        /// The airing must implement IIdentifiable&lt;AiringIdentifier&gt;. If it does not, the
        /// problem is logged and null is returned before any request is made.
        /// </summary>
        private async Task<Model.Event> GetEventForAiring(DomainModel.IAiring airing, CancellationToken? cancellationToken)
        {
            var scheduleTrailId = "";

            if (airing is IIdentifiable<AiringIdentifier> identifiableAiring)
            {
                // A non-CDN identifier or a missing ScheduleTrailId leaves this null, and the
                // whitespace check below catches that.
                scheduleTrailId = (identifiableAiring.Id as CDNAiringIdentifier)?.ScheduleTrailId?.ToString();
            }
            else
            {
                // Both failure logs name GetEvent as the method.
                ExceptionReportingService.LogException(new Exception("Unable to resolve AiringIdentifier"), ServiceName, nameof(GetEvent), ReportingOrigin.Host);
                return null;
            }

            if (string.IsNullOrWhiteSpace(scheduleTrailId))
            {
                ExceptionReportingService.LogException(new Exception("Unable to resolve scheduleTrailId"), ServiceName, nameof(GetEvent), ReportingOrigin.Host);
                return null;
            }

            var response = (await MakeEventsRequest(cancellationToken).ConfigureAwait(false))?.MatchingEvents;

            if (response is null)
                return null;

            // The null-conditional skips null entries in the list; when nothing matches, the
            // result is null.
            return response.FirstOrDefault(interactiveEvent => interactiveEvent?.AiringId == scheduleTrailId);
        }

        private Task<SuccessResponseModel> MakeEventsRequest(CancellationToken? cancellationToken)
        {
            return ParameterlessOperationSynchronizer<SuccessResponseModel>.PerformOperation(_GetEventsOperationSynchronizationContext,
                                                                                             nameof(FetchVelreViaableEvents),
                                                                                             _GetEventsOperationValueProvider,
                                                                                             cancellationToken);
        }

        private async Task<SuccessResponseModel> FetchVelreViaableEvents(CancellationToken? cancellationToken)
        {
            var requestModel = new RequestModel(velreViaable: true);

            try
            {
                // A response of any type other than SuccessResponseModel becomes null through the
                // as cast. Any exception is logged under the MakeEventsRequest name and also turns
                // into null, so it does not reach callers.
                return await GetEventService.GetEvent(requestModel, cancellationToken).ConfigureAwait(false) as SuccessResponseModel;
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, ServiceName, nameof(MakeEventsRequest), ReportingOrigin.Host);
                return null;
            }
        }

        #region IInteractiveEventService

        Task<Model.Event> IInteractiveEventService.GetEvent(DomainModel.IAiring airing, CancellationToken? cancellationToken)
        {
            return GetEvent(airing, cancellationToken);
        }

        Task<IList<Model.Event>> IInteractiveEventService.GetAllEvents(CancellationToken? cancellationToken)
        {
            return GetAllEvents(cancellationToken);
        }

        #endregion IInteractiveEventService
    }
}
