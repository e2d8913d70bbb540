/*
 * Adds per-call timeouts and timeout logging to a recording service. The constructor hands the
 * base InterveningRecordingService one TimeoutInterventionHandler for each IRecordingService
 * operation. Each handler is identified by the interface type and the method's name, and all of
 * them share one timeout provider. Every overridden operation calls the base implementation and
 * passes the resulting task through HandleTimeoutExceptions. That method turns a
 * TaskTimeoutException into a logged Timeout error result instead of a thrown exception, while
 * other failures still reach the caller as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
	public class TimeoutLoggingRecordingService :
        InterveningRecordingService
	{
		#region Properties

		/// <summary>
		/// Receives each TaskTimeoutException caught by HandleTimeoutExceptions; it is non-null
		/// after construction.
		/// </summary>
		protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

		#endregion

		#region Constructors

		/// <summary>
		/// Each handler's first type argument is the operation's parameters without the token,
		/// packed into a Tuple when there are several (for GetLatestRecordings: filter, grouping
		/// flag, direction and limit). Its second type argument is the operation's result type. All
		/// eleven handlers draw their timeout from the same provider. The string literals must
		/// match the IRecordingService method names, and only the nameof form used for
		/// DeleteRecordings is checked at compile time.
		/// </summary>
		public TimeoutLoggingRecordingService(
			IRecordingService decoratedRecordingService,
			IValueProvider<TimeSpan> timeoutProvider,
			ILogService<TaskTimeoutException> timeoutExceptionLogService)
			: base(decoratedRecordingService,
				   new TimeoutInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>, 
                                                  IDomainModelResult<ICollection<IRecording>>>(timeoutProvider,
                                                                              typeof(IRecordingService), "GetUsersRecordings"),
				   new TimeoutInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>, 
                                                  IDomainModelResult<ICollection<IRecording>>>(timeoutProvider,
                                                                              typeof(IRecordingService), "GetLatestRecordings"),
				   new TimeoutInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>, 
                                                  IDomainModelResult<ICollection<IRecording>>>(timeoutProvider,
                                                                              typeof(IRecordingService), "GetRelatedRecordings"),
				   new TimeoutInterventionHandler<string, 
                                                  IDomainModelResult<IRecording>>(timeoutProvider, 
                                                                              typeof(IRecordingService), "GetRecording"),
				   new TimeoutInterventionHandler<string, 
                                                  IDomainModelResult<ICollection<IRecording>>>(timeoutProvider,
                                                                              typeof(IRecordingService), "GetRecordingsByAiringId"),
				   new TimeoutInterventionHandler<IRecording, 
                                                  IDomainModelResult<IRecording>>(timeoutProvider, 
                                                                              typeof(IRecordingService), "UpdateRecording"),
				   new TimeoutInterventionHandler<IUser, 
                                                  IDomainModelResult<IList<IRecordingQuota>>>(timeoutProvider,
			                                                                  typeof(IRecordingService), "GetRecordingQuotaList"),
				   new TimeoutInterventionHandler<IAiring, 
                                                  IDomainModelResult<IRecording>>(timeoutProvider,
			                                                              typeof(IRecordingService), "ScheduleRecording"),
				   new TimeoutInterventionHandler<IRecording, 
                                                  IDomainModelResult<IRecording>>(timeoutProvider,
			                                                              typeof(IRecordingService), "UnscheduleRecording"),
				   new TimeoutInterventionHandler<IRecording, 
                                                  IDomainModelResult<IRecording>>(timeoutProvider,
			                                                              typeof(IRecordingService), "DeleteRecording"),
				   new TimeoutInterventionHandler<IEnumerable<IRecording>, 
                                                  IDomainModelResult<IEnumerable<IRecording>>>(timeoutProvider,
			                                                                       typeof(IRecordingService), nameof(IRecordingService.DeleteRecordings))){

			// This check runs after the base constructor, so a null log service is reported only
			// after all the handlers have been built and passed on.
			TimeoutExceptionLogService = timeoutExceptionLogService ?? 
                                 throw new ArgumentNullException(nameof(timeoutExceptionLogService));
		}

		#endregion

		#region Public/Protected Methods

		/// <summary>
		/// Every override below has the same shape: call the base operation with the same arguments
		/// and hand its task to HandleTimeoutExceptions. The base call runs before the wrapper is
		/// entered, so an exception it throws synchronously is not caught there.
		/// </summary>
		protected override Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, 
                                                                          CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.DeleteRecording(recording, token));
		}

		/// <summary>
		/// A timeout in a bulk delete yields one error result for the whole batch, not one per
		/// recording.
		/// </summary>
		protected override Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(
			IEnumerable<IRecording> recordings,
			CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.DeleteRecordings(recordings, token));
		}

		protected override Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(
			        RecordingsFilter filter, 
			        bool groupItems,
			        SortDirection direction,
			        int limit, 
			        CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.GetLatestRecordings(filter, groupItems,
			                                                        direction, limit, token));
		}

		protected override Task<IDomainModelResult<IRecording>> GetRecording(
                                            string id,
                                            CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.GetRecording(id, token));
		}

		/// <summary>
		/// A quota-list timeout produces the same Timeout error and details text as every other
		/// operation here, so the details do not say which operation timed out.
		/// </summary>
		protected override Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(
                                                    IUser user,
                                                    CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.GetRecordingQuotaList(user, token));
		}

		protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(
                                                                string airingId,
                                                                CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.GetRecordingsByAiringId(airingId, token));
		}

		protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(
			RecordingsFilter filter, 
			IRecording recording,
			SortDirection direction, 
			CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.GetRelatedRecordings(filter, recording, 
			                                                         direction, token));
		}

		/// <summary>
		/// This matches the handler typed on the Tuple of filter, grouping flag and direction, the
		/// first handler passed to the base constructor.
		/// </summary>
		protected override Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(
			RecordingsFilter filter, bool groupItems,
			SortDirection direction, CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.GetUsersRecordings(filter, groupItems, 
			                                                       direction, token));
		}

		protected override Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing,
                                                                            CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.ScheduleRecording(airing, token));
		}

		protected override Task<IDomainModelResult<IRecording>> UnscheduleRecording(
                        IRecording recording, 
                        CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.UnscheduleRecording(recording, token));
		}

		protected override Task<IDomainModelResult<IRecording>> UpdateRecording(
                                            IRecording recording,
                                            CancellationToken? token)
		{
			return HandleTimeoutExceptions(base.UpdateRecording(recording, token));
		}

		/// <summary>
		/// Awaits a task that is already running. A successful result, including an error result
		/// produced by the wrapped service itself, is returned unchanged.
		/// </summary>
		protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(
			Task<IDomainModelResult<T>> task)
		{
			try
			{
				return await task.ConfigureAwait(false);
			}
			catch (TaskTimeoutException e)
			{
				// Logging happens before the error result is built, so each caught timeout is
				// logged once per call. An exception thrown by Log itself escapes to the caller.
				TimeoutExceptionLogService.Log(e);
				// The generic T lets this one method build the Timeout error for every result
				// shape, from a single IRecording to a list of quotas.
				return new DomainModelResult<T>(new Error
				{
					Code = ErrorCode.Timeout,
					Details = "Timeout on recording service hit."
				});
			}
		}

		#endregion
	}
}
