/*
 * Adds handler injection to a recording service by deriving from DecoratingRecordingService and
 * overriding its protected members for seven operations: add, delete, duplicate, list, stop,
 * update and quota. Each override passes the base class's own implementation of the same
 * operation, the parameters and the optional token to HandlerInjector.StartAndInjectHandler with
 * the matching BTA HTTP response type. The call chain is therefore override, then injector, then
 * base member. The wrapped service reaches the base class through the constructor chain, and this
 * class also keeps its own references to it and to the injector.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a class that does something after receiving a response from Intended IRecordingService instances. Implements Decorator pattern for IRecordingService.
	/// </summary>
	public class ResponseHandlingRecordingService : DecoratingRecordingService
    {
		/// <summary>
		/// Set from the same argument given to the base constructor; the overrides below route
		/// through base members rather than through this property.
		/// </summary>
		public virtual IRecordingService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// The base constructor runs and receives decoratedObject before the null checks in this
		/// body.
		/// </summary>
		public ResponseHandlingRecordingService(IRecordingService decoratedObject, IHandlerInjector handlerInjector) :
			base(decoratedObject)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		override protected Task<Bellelin.BTA.Services.AddRecordingResult> AddRecording(Bellelin.BTA.Services.AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// base.AddRecording binds the delegate to the base implementation non-virtually.
			// Passing this.AddRecording instead would call this override again and recurse without
			// end; the same holds for every override below.
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.AddRecordingResult, Bellelin.BTA.Services.AddRecordingRequestParameters, Bellelin.BTA.Services.BTAHttpResponseAddRecording>(
				base.AddRecording,
				requestParameters,
				cancellationToken);
		}

		override protected Task<Bellelin.BTA.Services.DeleteRecordingsResult> DeleteRecordings(Bellelin.BTA.Services.DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.DeleteRecordingsResult, Bellelin.BTA.Services.DeleteRecordingsRequestParameters, Bellelin.BTA.Services.BTAHttpResponseDeleteRecordings>(
				base.DeleteRecordings,
				requestParameters,
				cancellationToken);
		}

		override protected Task<Bellelin.BTA.Services.DuplicateRecordingResult> DuplicateRecording(Bellelin.BTA.Services.DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.DuplicateRecordingResult, Bellelin.BTA.Services.DuplicateRecordingRequestParameters, Bellelin.BTA.Services.BTAHttpResponseDuplicateRecording>(
				base.DuplicateRecording,
				requestParameters,
				cancellationToken);
		}

		override protected Task<Bellelin.BTA.Services.GetRecordingListResult> GetRecordingList(Bellelin.BTA.Services.GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.GetRecordingListResult, Bellelin.BTA.Services.GetRecordingListRequestParameters, Bellelin.BTA.Services.BTAHttpResponseGetRecordingList>(
				base.GetRecordingList,
				requestParameters,
				cancellationToken);
		}

		override protected Task<Bellelin.BTA.Services.StopRecordingResult> StopRecording(Bellelin.BTA.Services.StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.StopRecordingResult, Bellelin.BTA.Services.StopRecordingRequestParameters, Bellelin.BTA.Services.BTAHttpResponseStopRecording>(
				base.StopRecording,
				requestParameters,
				cancellationToken);
		}

		override protected Task<Bellelin.BTA.Services.UpdateRecordingResult> UpdateRecording(Bellelin.BTA.Services.UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.UpdateRecordingResult, Bellelin.BTA.Services.UpdateRecordingRequestParameters, Bellelin.BTA.Services.BTAHttpResponseUpdateRecording>(
				base.UpdateRecording,
				requestParameters,
				cancellationToken);
		}
		/// <summary>
		/// An operation without an override here runs the base implementation directly, without
		/// passing through StartAndInjectHandler.
		/// </summary>
		override protected Task<Bellelin.BTA.Services.GetRecordingQuotaResult> GetRecordingQuota(Bellelin.BTA.Services.GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.GetRecordingQuotaResult, Bellelin.BTA.Services.GetRecordingQuotaRequestParameters, Bellelin.BTA.Services.BTAHttpResponseGetRecordingQuota>(
				base.GetRecordingQuota,
				requestParameters,
				cancellationToken);
		}
	}
}
