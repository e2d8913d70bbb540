using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Core.TaskTimeouts;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Recording service for TaskTimeoutException logging and handling.
    /// </summary>
    public class TimeoutLoggingRecordingService : InterveningRecordingService
    {
        /// <summary>
        /// Precondition(s): decoratedRecordingService != null && timeoutExceptionLogService != null
        /// </summary>
        public TimeoutLoggingRecordingService(
            IRecordingService decoratedRecordingService,
            IValueProvider<TimeSpan> timeoutProvider,
            ILogService<TaskTimeoutException> timeoutExceptionLogService
            )
            : base(
                decoratedRecordingService,
                new TimeoutInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>, IDomainModelResult<ICollection<IRecording>>>(timeoutProvider, typeof(IRecordingService), "GetUsersRecordings"),
                new TimeoutInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>, IDomainModelResult<ICollection<IRecording>>>(timeoutProvider, typeof(IRecordingService), "GetLatestRecordings"),
                new TimeoutInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>, IDomainModelResult<ICollection<IRecording>>>(timeoutProvider, typeof(IRecordingService), "GetRelatedRecordings"),
                new TimeoutInterventionHandler<string, IDomainModelResult<IRecording>>(timeoutProvider, typeof(IRecordingService), "GetRecording"),
                new TimeoutInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>>(timeoutProvider, typeof(IRecordingService), "GetRecordingsByAiringId"),
                new TimeoutInterventionHandler<IRecording, IDomainModelResult<IRecording>>(timeoutProvider, typeof(IRecordingService), "UpdateRecording"),
                new TimeoutInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>>(timeoutProvider, typeof(IRecordingService), "GetRecordingQuotaList"),
                new TimeoutInterventionHandler<IAiring, IDomainModelResult<IRecording>>(timeoutProvider, typeof(IRecordingService), "ScheduleRecording"),
                new TimeoutInterventionHandler<IRecording, IDomainModelResult<IRecording>>(timeoutProvider, typeof(IRecordingService), "UnscheduleRecording"),
                new TimeoutInterventionHandler<IRecording, IDomainModelResult<IRecording>>(timeoutProvider, typeof(IRecordingService), "DeleteRecording"),
                new TimeoutInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>>(timeoutProvider, typeof(IRecordingService), "DeleteRecordings")
                )
        {
            // Only the log service is checked here. The base constructor has already run by this
            // point and receives the decorated service and the timeout provider unchecked by this
            // class.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));

        }


        /// <summary>
        /// ILogService for TaskTimeoutException.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
        /// <summary>
        /// Invokes the DeleteRecording method (overridable).
        /// </summary>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token)
        {
            // The base call runs before HandleTimeoutExceptions is entered. A TaskTimeoutException
            // thrown synchronously by the base method, rather than through the returned task,
            // escapes unhandled. Only faults carried by the task become error results. The same
            // holds for every override below.
            return HandleTimeoutExceptions(base.DeleteRecording(recording, token));
        }
        /// <summary>
        /// Invokes the DeleteRecordings method (overridable).
        /// </summary>
        /// <param name="recordings">The recordings (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            // The recordings sequence is passed through as given. This wrapper never enumerates
            // it, so the decorated service sees it exactly as the caller built it.
            return HandleTimeoutExceptions(base.DeleteRecordings(recordings, token));
        }
        /// <summary>
        /// Invokes the GetLatestRecordings method (overridable).
        /// </summary>
        /// <param name="filter">The RecordingsFilter (which should have at least one state).</param>
        /// <param name="groupItems">Whether the items in the result should be grouped or not by series/season/show ID.</param>
        /// <param name="direction">SortDirection that that determines if the retrieved items should be filtered in a chronological or reverse chronological direction.</param>
        /// <param name="limit">The maximum number of items which should be retrieved.</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
        {
            // The limit is forwarded untouched. Any range rule for it belongs to the decorated
            // service or the intervention handlers, not to this wrapper.
            return HandleTimeoutExceptions(base.GetLatestRecordings(filter, groupItems, direction, limit, token));
        }
        /// <summary>
        /// Invokes the GetRecording method (overridable).
        /// </summary>
        /// <param name="id">The ID (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token)
        {
            // A timed-out fetch yields an error result rather than a faulted task. Callers must
            // inspect the result's error instead of relying on an exception.
            return HandleTimeoutExceptions(base.GetRecording(id, token));
        }
        /// <summary>
        /// Invokes the GetRecordingQuotaList method (overridable).
        /// </summary>
        /// <param name="user">The user (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token)
        {
            // The quota list gets the same timeout translation. An IList result with a
            // RequestTimeout error replaces the exception.
            return HandleTimeoutExceptions(base.GetRecordingQuotaList(user, token));
        }
        /// <summary>
        /// Invokes the GetRecordingsByAiringId method (overridable).
        /// </summary>
        /// <param name="airingId">The ID (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            // The handler for GetRecordingsByAiringId is registered in the constructor under the
            // same method name. Renaming one without the other decouples the timeout from this
            // override.
            return HandleTimeoutExceptions(base.GetRecordingsByAiringId(airingId, token));
        }
        /// <summary>
        /// Invokes the GetRelatedRecordings method (overridable).
        /// </summary>
        /// <param name="filter">The RecordingsFilter (which should have at least one state).</param>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="direction">SortDirection that that determines if the retrieved items should be filtered in a chronological or reverse chronological direction.</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
        {
            // The filter, recording and direction pass through unchanged. Only the awaited outcome
            // is inspected.
            return HandleTimeoutExceptions(base.GetRelatedRecordings(filter, recording, direction, token));
        }
        /// <summary>
        /// Invokes the GetUsersRecordings method (overridable).
        /// </summary>
        /// <param name="filter">The RecordingsFilter (which should have at least one state).</param>
        /// <param name="groupItems">Whether the items in the result should be grouped or not by series/season/show ID.</param>
        /// <param name="direction">SortDirection that that determines if the retrieved items should be filtered in a chronological or reverse chronological direction.</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
        {
            // The same wrapping applies as for GetLatestRecordings, minus the limit.
            return HandleTimeoutExceptions(base.GetUsersRecordings(filter, groupItems, direction, token));
        }
        /// <summary>
        /// Invokes the ScheduleRecording method (overridable).
        /// </summary>
        /// <param name="airing">The airing (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            // A scheduling call that times out is reported as failed. Nothing here tells whether
            // the decorated service completed the schedule after the timeout fired.
            return HandleTimeoutExceptions(base.ScheduleRecording(airing, token));
        }
        /// <summary>
        /// Invokes the UnscheduleRecording method (overridable).
        /// </summary>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            // The same caution holds for unscheduling. A RequestTimeout result does not prove the
            // recording is still scheduled.
            return HandleTimeoutExceptions(base.UnscheduleRecording(recording, token));
        }
        /// <summary>
        /// Invokes the UpdateRecording method (overridable).
        /// </summary>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token)
        {
            // The update shares the RequestTimeout translation. The error result carries no
            // recording, so callers must not read a value from it.
            return HandleTimeoutExceptions(base.UpdateRecording(recording, token));
        }

        /// <summary>
        /// Handles TimeoutExceptions by logging them and returning an error.
        /// </summary>
        /// <typeparam name="T">The type of the class in the result.</typeparam>
        /// <param name="task">The task to handle the TimeoutExceptions for.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed), typically due to a timeout).</returns>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            // The result is assigned on exactly one path, either the awaited value or the error
            // result built in the catch block.
            IDomainModelResult<T> result;

            // Only TaskTimeoutException is caught. Cancellation, other exceptions and faults of
            // any other type propagate to the caller unchanged.
            try
            {
                // With ConfigureAwait(false) the continuation does not resume on the caller's
                // synchronization context. The code after the await must therefore not depend on
                // that context.
                result = await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException e)
            {
                // The log happens before the error result is built. If Log itself throws, that
                // exception propagates and no error result is returned.
                TimeoutExceptionLogService.Log(e);
                // The same error code and details are used for every wrapped method. The operation
                // that timed out is only identifiable from the logged exception.
                result = new DomainModelResult<T>(new API.Error() { Code = API.ErrorCode.RequestTimeout, Details = "Timeout on recording service hit." });
            }

            // On success this is the decorated service's own result, including any error it
            // reported itself.
            return result;
        }
    }
}
