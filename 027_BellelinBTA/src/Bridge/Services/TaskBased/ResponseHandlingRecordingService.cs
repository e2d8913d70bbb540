/*
 * Decorates another IRecordingService so that each of its seven operations is started through an
 * IHandlerInjector rather than called directly. Every interface member passes
 * StartAndInjectHandler the decorated object's matching method as a delegate and the caller's
 * request parameters. Its type arguments name the result, the request parameter type and the HTTP
 * response type of that operation. Both dependencies are null-checked and set only in the
 * constructor, and no member passes a cancellation token. All members are explicit interface
 * implementations, reachable only through an IRecordingService reference.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.Core;
    using Bellelin.Core.BridgePattern;
    using System;
    using System.Threading.Tasks;
    using BTATask = Bellelin.BTA.Services.TaskBased;

    /// <summary>
    /// Handles Responses of <see cref="IRecordingService"/>.
    /// </summary>
    public class ResponseHandlingRecordingService : IDecoratorPattern<IRecordingService>, IRecordingService
    {
        #region Inherited Members

        /// <summary>
        /// The wrapped <see cref="IRecordingService"/>.
        /// </summary>
        public virtual IRecordingService DecoratedObject { get; private set; }

        /// <summary>
        /// The <see cref="IHandlerInjector"/> used to handle Responses.
        /// </summary>
        public virtual IHandlerInjector HandlerInjector { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseHandlingRecordingService"/> class.
        /// </summary>
        /// <param name="decoratedObject">
        /// The <see cref="IRecordingService"/> decorated instance.
        /// </param>
        /// <param name="handlerInjector">
        /// The <see cref="IHandlerInjector"/> instance.
        /// </param>
        public ResponseHandlingRecordingService(IRecordingService decoratedObject, IHandlerInjector handlerInjector)
        {
            // A null wrapped service fails here with ArgumentNullException instead of failing
            // later when a delegate is bound to it.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The same check applies to the injector, which each of the seven members
            // dereferences.
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        #endregion

        #region IRecordingService Methods

        /// <see cref="IRecordingService.AddRecording(AddRecordingRequestParameters)"/>
        Task<BTATask.AddRecordingResult> IRecordingService.AddRecording(AddRecordingRequestParameters requestParameters)
        {
            // The delegate is taken from the virtual DecoratedObject property at call time, so an
            // override of that property redirects the call. BTAHttpResponseAddRecording is the
            // response type handed to the injector.
            return HandlerInjector.StartAndInjectHandler<BTATask.AddRecordingResult, AddRecordingRequestParameters, BTAHttpResponseAddRecording>(
                DecoratedObject.AddRecording,
                requestParameters
            );
        }

        /// <see cref="IRecordingService.DeleteRecordings(DeleteRecordingsRequestParameters)"/>
        Task<BTATask.DeleteRecordingsResult> IRecordingService.DeleteRecordings(DeleteRecordingsRequestParameters requestParameters)
        {
            // Deletion follows the same form, with BTAHttpResponseDeleteRecordings as the response
            // type.
            return HandlerInjector.StartAndInjectHandler<BTATask.DeleteRecordingsResult, DeleteRecordingsRequestParameters, BTAHttpResponseDeleteRecordings>(
                 DecoratedObject.DeleteRecordings,
                 requestParameters
             );
        }

        /// <see cref="IRecordingService.DuplicateRecording(DuplicateRecordingRequestParameters)"/>
        Task<BTATask.DuplicateRecordingResult> IRecordingService.DuplicateRecording(DuplicateRecordingRequestParameters requestParameters)
        {
            // Duplication pairs DuplicateRecordingParameters with
            // BTAHttpResponseDuplicateRecording.
            return HandlerInjector.StartAndInjectHandler<BTATask.DuplicateRecordingResult, DuplicateRecordingRequestParameters, BTAHttpResponseDuplicateRecording>(
                DecoratedObject.DuplicateRecording,
                requestParameters
            );
        }

        /// <see cref="IRecordingService.GetRecordingList(GetRecordingListRequestParameters)"/>
        Task<BTATask.GetRecordingListResult> IRecordingService.GetRecordingList(GetRecordingListRequestParameters requestParameters)
        {
            // The list query is forwarded with BTAHttpResponseGetRecordingList as its response
            // type.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetRecordingListResult, GetRecordingListRequestParameters, BTAHttpResponseGetRecordingList>(
                DecoratedObject.GetRecordingList,
                requestParameters
            );
        }

        /// <see cref="IRecordingService.StopRecording(StopRecordingRequestParameters)"/>
        Task<BTATask.StopRecordingResult> IRecordingService.StopRecording(StopRecordingRequestParameters requestParameters)
        {
            // Stopping uses BTAHttpResponseStopRecording, and the request parameters are passed
            // through unchanged.
            return HandlerInjector.StartAndInjectHandler<BTATask.StopRecordingResult, StopRecordingRequestParameters, BTAHttpResponseStopRecording>(
                DecoratedObject.StopRecording,
                requestParameters
            );
        }

        /// <see cref="IRecordingService.UpdateRecording(UpdateRecordingRequestParameters)"/>
        Task<BTATask.UpdateRecordingResult> IRecordingService.UpdateRecording(UpdateRecordingRequestParameters requestParameters)
        {
            // The update is started through the injector with BTAHttpResponseUpdateRecording.
            return HandlerInjector.StartAndInjectHandler<BTATask.UpdateRecordingResult, UpdateRecordingRequestParameters, BTAHttpResponseUpdateRecording>(
                DecoratedObject.UpdateRecording,
                requestParameters
            );
        }

        /// <see cref="IRecordingService.GetRecordingQuota(GetRecordingQuotaRequestParameters)"/>
        Task<BTATask.GetRecordingQuotaResult> IRecordingService.GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters)
        {
            // The quota lookup uses BTAHttpResponseGetRecordingQuota. If IRecordingService gains a
            // member, add a matching block here with its own response type argument, because this
            // class implements the interface member by member.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetRecordingQuotaResult, GetRecordingQuotaRequestParameters, BTAHttpResponseGetRecordingQuota>
            (
                DecoratedObject.GetRecordingQuota,
                requestParameters
             );
        }

        #endregion
    }
}
