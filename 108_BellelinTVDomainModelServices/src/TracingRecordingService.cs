using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.DomainModel;
using System;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Implements the RecordingService decorator, which adds tracing.
    /// </summary>
    public class TracingRecordingService : RecordingServiceDecorator
    {
        /// <summary>
        /// Initializes a TracingRecordingService instance.
        /// Precondition(s): serviceToTrace != null && operationTracer != null.
        /// </summary>
        public TracingRecordingService(IRecordingService serviceToTrace, IOperationTracer operationTracer)
            : base(serviceToTrace)
        {
            // Only the tracer is checked here. The traced service is handed to the base
            // constructor and checked, if at all, there.
            OperationTracer = operationTracer ?? throw new ArgumentNullException(nameof(operationTracer));
        }

        /// <summary>
        /// The IOperationTracer instance.
        /// </summary>
        protected virtual IOperationTracer OperationTracer { get; }
        /// <summary>
        /// Invokes the UnscheduleRecording method (overridable).
        /// </summary>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            // recording.Id is read before tracing starts. A null recording therefore throws
            // NullReferenceException here, and no trace entry is written for the call.
            var extraParams = new[]
            {
                new Tuple<string,string>("recording", recording.Id),
                new Tuple<string,string>("token", token.ToString())
            };

            // The base call is wrapped in a lambda so the tracer decides when it runs and can
            // measure it. GetCaller() is evaluated inside this override, so CallerMemberName
            // supplies "UnscheduleRecording". DecoratedObject.GetType() reports the runtime type
            // of the inner service, not this decorator.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.UnscheduleRecording(recording, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the UpdateRecording method (overridable).
        /// </summary>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token)
        {
            // The parameters are captured as name/value string pairs before the call. A null
            // recording fails here before tracing.
            var extraParams = new[]
            {
                new Tuple<string,string>("recording", recording.Id),
                new Tuple<string,string>("token", token.ToString())
            };

            // The same pattern applies as for UnscheduleRecording, with the operation name
            // supplied as "UpdateRecording".
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.UpdateRecording(recording, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the DeleteRecording method (overridable).
        /// </summary>
        /// <param name="recording">The recording (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token)
        {
            // A null recording throws here before any tracing takes place.
            var extraParams = new[]
            {
                new Tuple<string,string>("recording", recording.Id),
                new Tuple<string,string>("token", token.ToString())
            };

            // The operation name comes from CallerMemberName as "DeleteRecording". Moving the
            // GetCaller() call into a helper method would change the name recorded.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.DeleteRecording(recording, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the DeleteRecordings method (overridable).
        /// </summary>
        /// <param name="recordings">The recordings (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            // The ids are joined with ';', so recordings with ids "a" and "b" trace as "a;b". The
            // sequence is enumerated here and again by the base call, so a lazily produced
            // sequence runs twice. A null element throws before tracing.
            var extraParams = new[]
            {
                new Tuple<string,string>("recordings", String.Join(";", recordings.Select(r => r.Id))),
                new Tuple<string,string>("token", token.ToString())
            };

            // The same recordings instance is handed on. Any side effects of enumerating it repeat
            // inside the decorated service.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.DeleteRecordings(recordings, token), token, extraParams);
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
            // A null filter throws NullReferenceException here through filter.ToString(). The
            // traced text for the filter is whatever its ToString override yields.
            var extraParams = new[]
{
                new Tuple<string,string>("filter", filter.ToString()),
                new Tuple<string,string>("groupItems", groupItems.ToString()),
                new Tuple<string,string>("direction", direction.ToString()),
                new Tuple<string,string>("token", token.ToString())
            };

            // The operation name traced is "GetUsersRecordings". All four arguments are forwarded
            // unchanged through the deferred base call.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetUsersRecordings(filter, groupItems, direction, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the ScheduleRecording method (overridable).
        /// </summary>
        /// <param name="airing">The airing (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            // The airing id is read eagerly. A null airing fails here, outside the traced
            // operation.
            var extraParams = new[]
            {
                new Tuple<string,string>("airing", airing.Id),
                new Tuple<string,string>("token", token.ToString())
            };

            // The scheduling call is deferred until the tracer invokes the lambda.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.ScheduleRecording(airing, token), token, extraParams);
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
            // limit.ToString() uses the current culture's integer formatting. The boolean and the
            // enum are traced by their names.
            var extraParams = new[]
{
                new Tuple<string,string>("filter", filter.ToString()),
                new Tuple<string,string>("groupItems", groupItems.ToString()),
                new Tuple<string,string>("direction", direction.ToString()),
                new Tuple<string,string>("limit", limit.ToString()),
                new Tuple<string,string>("token", token.ToString())
            };

            // The limit is traced and forwarded as given. No range check is made in this
            // decorator.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetLatestRecordings(filter, groupItems, direction, limit, token), token, extraParams);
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
            // Both filter and recording are dereferenced here. Either being null throws before
            // tracing.
            var extraParams = new[]
{
                new Tuple<string,string>("filter", filter.ToString()),
                new Tuple<string,string>("recording", recording.Id),
                new Tuple<string,string>("direction", direction.ToString()),
                new Tuple<string,string>("token", token.ToString())
            };

            // The operation name traced is "GetRelatedRecordings".
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetRelatedRecordings(filter, recording, direction, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the GetRecording method (overridable).
        /// </summary>
        /// <param name="id">The ID (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token)
        {
            // The id is traced as given, including when it is null. The base call then receives
            // the same value.
            var extraParams = new[]
{
                new Tuple<string,string>("id", id),
                new Tuple<string,string>("token", token.ToString())
            };

            // The operation name traced is "GetRecording".
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetRecording(id, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the GetRecordingsByAiringId method (overridable).
        /// </summary>
        /// <param name="airingId">The ID (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            // The airing id is traced as given, with no null check.
            var extraParams = new[]
{
                new Tuple<string,string>("airingId", airingId),
                new Tuple<string,string>("token", token.ToString())
            };

            // The operation name traced is "GetRecordingsByAiringId".
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetRecordingsByAiringId(airingId, token), token, extraParams);
        }
        /// <summary>
        /// Invokes the GetRecordingQuotaList method (overridable).
        /// </summary>
        /// <param name="user">The user (which should not be null).</param>
        /// <param name="token">An optional CancellationToken.</param>
        /// <returns>A domain model result (which might have an error, meaning the operation failed).</returns>
        protected override Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token)
        {
            // user.ToString() is traced, so the user's ToString override decides what appears in
            // the trace. A null user throws here.
            var extraParams = new[]
{
                new Tuple<string,string>("user", user.ToString()),
                new Tuple<string,string>("token", token.ToString())
            };

            // The operation name traced is "GetRecordingQuotaList".
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetRecordingQuotaList(user, token), token, extraParams);
        }

        /// <summary>
        /// CallerMemberName makes the compiler pass the calling member's name. This only works when
        /// callers omit the argument, and each override must call GetCaller directly.
        /// </summary>
        private string GetCaller([CallerMemberName] string caller = "")
        {
            return caller;
        }
    }
}
