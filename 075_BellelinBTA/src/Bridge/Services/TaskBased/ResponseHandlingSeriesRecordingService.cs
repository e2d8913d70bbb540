using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/*
		NOTE: If you add or remove a method to ISeriesRecordingService, please adjust the methods in this class
	*/
	/// <summary>
	/// <see cref="ISeriesRecordingService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	public class ResponseHandlingSeriesRecordingService : IDecoratorPattern<ISeriesRecordingService>, ISeriesRecordingService
	{
		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual ISeriesRecordingService DecoratedObject { get; private set; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingSeriesRecordingService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingSeriesRecordingService(ISeriesRecordingService decoratedObject,
														IHandlerInjector handlerInjector)
		{
			// The null check runs before anything is stored, so a half-built decorator never
			// exists; every forwarding method below dereferences DecoratedObject and
			// HandlerInjector without checking them again.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// Both collaborators are fixed at construction and the setters are private, so a
			// subclass can change what is returned only by overriding the virtual getters, not by
			// assigning.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <seealso cref="ISeriesRecordingService.AddSeriesRecording(AddSeriesRecordingRequestParameters)"/>
		Task<AddSeriesRecordingResult> ISeriesRecordingService.AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<AddSeriesRecordingResult, AddSeriesRecordingRequestParameters, BTAHttpResponseAddSeriesRecording>(
			DecoratedObject.AddSeriesRecording, requestParameters);

		/// <seealso cref="ISeriesRecordingService.DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters)"/>
		Task<DeleteSeriesRecordingResult> ISeriesRecordingService.DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<DeleteSeriesRecordingResult, DeleteSeriesRecordingRequestParameters, BTAHttpResponseDeleteSeriesRecording>(
			DecoratedObject.DeleteSeriesRecording, requestParameters);

		/// <seealso cref="ISeriesRecordingService.DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters)"/>
		Task<DuplicateSeriesRecordingResult> ISeriesRecordingService.DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<DuplicateSeriesRecordingResult, DuplicateSeriesRecordingRequestParameters, BTAHttpResponseDuplicateSeriesRecording>(
			DecoratedObject.DuplicateSeriesRecording, requestParameters);

		/// <seealso cref="ISeriesRecordingService.GetSeriesRecordingList(GetSeriesRecordingListRequestParameters)"/>
		Task<GetSeriesRecordingListResult> ISeriesRecordingService.GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<GetSeriesRecordingListResult, GetSeriesRecordingListRequestParameters, BTAHttpResponseGetSeriesRecordingList>(
			DecoratedObject.GetSeriesRecordingList, requestParameters);

		/// <seealso cref="ISeriesRecordingService.UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters)"/>
		Task<UpdateSeriesRecordingResult> ISeriesRecordingService.UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<UpdateSeriesRecordingResult, UpdateSeriesRecordingRequestParameters, BTAHttpResponseUpdateSeriesRecording>(
			DecoratedObject.UpdateSeriesRecording, requestParameters);
	}
}
