/*
 * Decorates an ISeriesRecordingService so that its add, delete, duplicate, list and update
 * operations each start through IHandlerInjector.StartAndInjectHandler. Each call passes the
 * wrapped service's method group, the request parameters and a per-operation BTAHttpResponse type.
 * These operations take no cancellation token, so only the method and parameters reach the
 * injector.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    	public class ResponseHandlingSeriesRecordingService : IDecoratorPattern< ISeriesRecordingService >, ISeriesRecordingService
	{
		
		
		/// <summary>
		/// The private setter is assigned only in this class's constructor, though a subclass can
		/// still override the virtual getter.
		/// </summary>
		public virtual ISeriesRecordingService DecoratedObject { get; private set; }
		

		/// <summary>
		/// Set once in the constructor; every operation below reads it when called.
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

 
		/// <summary>
		/// decoratedObject is validated first, so when both arguments are null the exception names
		/// decoratedObject.
		/// </summary>
		public ResponseHandlingSeriesRecordingService(ISeriesRecordingService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		#region ISeriesRecordingService Members
		
	/// <summary>
	/// Each member differs only in its result, parameter and response types. The generic arguments
	/// must stay matched to the method group passed; for example, AddSeriesRecording pairs with
	/// BTAHttpResponseAddSeriesRecording.
	/// </summary>
	Task< AddSeriesRecordingResult > ISeriesRecordingService.AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            return HandlerInjector.StartAndInjectHandler<AddSeriesRecordingResult, AddSeriesRecordingRequestParameters, BTAHttpResponseAddSeriesRecording>(DecoratedObject.AddSeriesRecording, requestParameters);

        }

        Task<DeleteSeriesRecordingResult> ISeriesRecordingService.DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return HandlerInjector.StartAndInjectHandler<DeleteSeriesRecordingResult, DeleteSeriesRecordingRequestParameters, BTAHttpResponseDeleteSeriesRecording>(DecoratedObject.DeleteSeriesRecording, requestParameters);

        }

        /// <summary>
        /// The injector receives DuplicateSeriesRecording bound to whatever DecoratedObject returns
        /// at call time.
        /// </summary>
        Task<DuplicateSeriesRecordingResult> ISeriesRecordingService.DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return HandlerInjector.StartAndInjectHandler<DuplicateSeriesRecordingResult, DuplicateSeriesRecordingRequestParameters, BTAHttpResponseDuplicateSeriesRecording>(DecoratedObject.DuplicateSeriesRecording, requestParameters);

        }

        Task<GetSeriesRecordingListResult> ISeriesRecordingService.GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return HandlerInjector.StartAndInjectHandler<GetSeriesRecordingListResult, GetSeriesRecordingListRequestParameters, BTAHttpResponseGetSeriesRecordingList>(DecoratedObject.GetSeriesRecordingList, requestParameters);

        }

        /// <summary>
        /// Every ISeriesRecordingService member needs an explicit implementation in this form, so a
        /// new interface operation needs one here too.
        /// </summary>
        Task<UpdateSeriesRecordingResult> ISeriesRecordingService.UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return HandlerInjector.StartAndInjectHandler<UpdateSeriesRecordingResult, UpdateSeriesRecordingRequestParameters, BTAHttpResponseUpdateSeriesRecording>(DecoratedObject.UpdateSeriesRecording, requestParameters);

        }
		#endregion
	}
}
