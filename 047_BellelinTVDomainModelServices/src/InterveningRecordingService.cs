using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModelServices.Performance;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Class that supports intervening in for <see cref="IRecordingService"/>.
    /// </summary>
    public class InterveningRecordingService : IRecordingService
    {
        /// <summary>
        /// Gets the decorated service.
        /// </summary>
        protected IRecordingService DecoratedRecordingService { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="GetUsersRecordings"/>.
        /// </summary>
        protected IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>, IDomainModelResult<ICollection<IRecording>>> GetUsersRecordingsInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="GetLatestRecordings"/>.
        /// </summary>
        protected IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>, IDomainModelResult<ICollection<IRecording>>> GetLatestRecordingsInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="GetRelatedRecordings"/>.
        /// </summary>
        protected IInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>, IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordingsInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="GetRecording"/>.
        /// </summary>
        protected IInterventionHandler<string, IDomainModelResult<IRecording>> GetRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="GetRecordingsByAiringId"/>.
        /// </summary>
        protected IInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringIdInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="UpdateRecording"/>.
        /// </summary>
        protected IInterventionHandler<IRecording, IDomainModelResult<IRecording>> UpdateRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="GetRecordingQuotaList"/>.
        /// </summary>
        protected IInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaListInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="ScheduleRecording"/>.
        /// </summary>
        protected IInterventionHandler<IAiring, IDomainModelResult<IRecording>> ScheduleRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="UnscheduleRecording"/>.
        /// </summary>
        protected IInterventionHandler<IRecording, IDomainModelResult<IRecording>> UnscheduleRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="DeleteRecording"/>.
        /// </summary>
        protected IInterventionHandler<IRecording, IDomainModelResult<IRecording>> DeleteRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the handler for intervention for <see cref="DeleteRecordings"/>.
        /// </summary>
        protected IInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordingsInterventionHandler { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningRecordingService" /> class.
        /// </summary>
        /// <param name="decoratedRecordingService">The decorated recording service.</param>
        /// <param name="getUsersRecordingsInterventionHandler">The handler for intervention for <see cref="GetUsersRecordings"/>.</param>
        /// <param name="getLatestRecordingsInterventionHandler">The handler for intervention for <see cref="GetLatestRecordings"/>.</param>
        /// <param name="getRelatedRecordingsInterventionHandler">The handler for intervention for <see cref="GetRelatedRecordings"/>.</param>
        /// <param name="getRecordingInterventionHandler">The handler for intervention for <see cref="GetRecording"/>.</param>
        /// <param name="getRecordingsByAiringIdInterventionHandler">The handler for intervention for <see cref="GetRecordingsByAiringId"/>.</param>
        /// <param name="updateRecordingInterventionHandler">The handler for intervention for <see cref="UpdateRecording"/>.</param>
        /// <param name="getRecordingQuotaListInterventionHandler">The handler for intervention for <see cref="GetRecordingQuotaList"/>.</param>
        /// <param name="scheduleRecordingInterventionHandler">The handler for intervention for <see cref="ScheduleRecording"/>.</param>
        /// <param name="unscheduleRecordingInterventionHandler">The handler for intervention for <see cref="UnscheduleRecording"/>.</param>
        /// <param name="deleteRecordingInterventionHandler">The handler for intervention for <see cref="DeleteRecording"/>.</param>
        /// <param name="deleteRecordingsInterventionHandler">The handler for intervention for <see cref="DeleteRecordings"/>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="decoratedRecordingService" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="getUsersRecordingsInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="getLatestRecordingsInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="getRelatedRecordingsInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="getRecordingInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="getRecordingsByAiringIdInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="updateRecordingInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="getRecordingQuotaListInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="scheduleRecordingInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="unscheduleRecordingInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="deleteRecordingInterventionHandler" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="deleteRecordingsInterventionHandler" /> is <see langword="null" />.</exception>
        public InterveningRecordingService(
            IRecordingService decoratedRecordingService,
            IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>, IDomainModelResult<ICollection<IRecording>>> getUsersRecordingsInterventionHandler,
            IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>, IDomainModelResult<ICollection<IRecording>>> getLatestRecordingsInterventionHandler,
            IInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>, IDomainModelResult<ICollection<IRecording>>> getRelatedRecordingsInterventionHandler,
            IInterventionHandler<string, IDomainModelResult<IRecording>> getRecordingInterventionHandler,
            IInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>> getRecordingsByAiringIdInterventionHandler,
            IInterventionHandler<IRecording, IDomainModelResult<IRecording>> updateRecordingInterventionHandler,
            IInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>> getRecordingQuotaListInterventionHandler,
            IInterventionHandler<IAiring, IDomainModelResult<IRecording>> scheduleRecordingInterventionHandler,
            IInterventionHandler<IRecording, IDomainModelResult<IRecording>> unscheduleRecordingInterventionHandler,
            IInterventionHandler<IRecording, IDomainModelResult<IRecording>> deleteRecordingInterventionHandler,
            IInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>> deleteRecordingsInterventionHandler)
        {
            // Every dependency is checked here, so a missing handler fails when the object is
            // built rather than on the first request that would need it. Each handler is tied to
            // exactly one operation, and its type parameters must match that operation's arguments
            // and result.
            DecoratedRecordingService = decoratedRecordingService ?? throw new ArgumentNullException(nameof(decoratedRecordingService));
            GetUsersRecordingsInterventionHandler = getUsersRecordingsInterventionHandler ?? throw new ArgumentNullException(nameof(getUsersRecordingsInterventionHandler));
            GetLatestRecordingsInterventionHandler = getLatestRecordingsInterventionHandler ?? throw new ArgumentNullException(nameof(getLatestRecordingsInterventionHandler));
            GetRelatedRecordingsInterventionHandler = getRelatedRecordingsInterventionHandler ?? throw new ArgumentNullException(nameof(getRelatedRecordingsInterventionHandler));
            GetRecordingInterventionHandler = getRecordingInterventionHandler ?? throw new ArgumentNullException(nameof(getRecordingInterventionHandler));
            GetRecordingsByAiringIdInterventionHandler = getRecordingsByAiringIdInterventionHandler ?? throw new ArgumentNullException(nameof(getRecordingsByAiringIdInterventionHandler));
            UpdateRecordingInterventionHandler = updateRecordingInterventionHandler ?? throw new ArgumentNullException(nameof(updateRecordingInterventionHandler));
            GetRecordingQuotaListInterventionHandler = getRecordingQuotaListInterventionHandler ?? throw new ArgumentNullException(nameof(getRecordingQuotaListInterventionHandler));
            ScheduleRecordingInterventionHandler = scheduleRecordingInterventionHandler ?? throw new ArgumentNullException(nameof(scheduleRecordingInterventionHandler));
            UnscheduleRecordingInterventionHandler = unscheduleRecordingInterventionHandler ?? throw new ArgumentNullException(nameof(unscheduleRecordingInterventionHandler));
            DeleteRecordingInterventionHandler = deleteRecordingInterventionHandler ?? throw new ArgumentNullException(nameof(deleteRecordingInterventionHandler));
            DeleteRecordingsInterventionHandler = deleteRecordingsInterventionHandler ?? throw new ArgumentNullException(nameof(deleteRecordingsInterventionHandler));
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
        {
            // The three arguments are packed into the handler's Tuple in the order filter,
            // groupItems, direction. That order must stay aligned with the Tuple type of
            // GetUsersRecordingsInterventionHandler, or the call no longer compiles. The token is
            // passed on unchanged, including when it is null.
            return TupleIntervention.PerformOperationWithIntervention(filter, groupItems, direction, GetUsersRecordingsInterventionHandler, DecoratedRecordingService.GetUsersRecordings, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
        {
            // Here limit becomes the fourth Tuple item, after filter, groupItems and direction. It
            // is not range-checked at this layer, so zero or negative values reach the handler and
            // the decorated service as given.
            return TupleIntervention.PerformOperationWithIntervention(filter, groupItems, direction, limit, GetLatestRecordingsInterventionHandler, DecoratedRecordingService.GetLatestRecordings, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
        {
            // The related recording is the second Tuple item, so the handler sees it between the
            // filter and the sort direction. A null recording is not rejected here.
            return TupleIntervention.PerformOperationWithIntervention(filter, recording, direction, GetRelatedRecordingsInterventionHandler, DecoratedRecordingService.GetRelatedRecordings, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token)
        {
            // Operations with a single argument use Intervention instead of TupleIntervention and
            // give that value directly to the handler, without wrapping it in a Tuple. The id is
            // not checked for null or empty here.
            return Intervention.PerformOperationWithIntervention(id, GetRecordingInterventionHandler, DecoratedRecordingService.GetRecording, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            // The airing id is handed to the handler as is, with the same single-argument path as
            // GetRecording.
            return Intervention.PerformOperationWithIntervention(airingId, GetRecordingsByAiringIdInterventionHandler, DecoratedRecordingService.GetRecordingsByAiringId, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token)
        {
            // The handler for update is typed on IRecording in and IRecording out, matching the
            // decorated service's UpdateRecording signature.
            return Intervention.PerformOperationWithIntervention(recording, UpdateRecordingInterventionHandler, DecoratedRecordingService.UpdateRecording, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token)
        {
            // The user is the whole input for the handler. Its result type is an IList, not an
            // ICollection, matching GetRecordingQuotaList on the decorated service.
            return Intervention.PerformOperationWithIntervention(user, GetRecordingQuotaListInterventionHandler, DecoratedRecordingService.GetRecordingQuotaList, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            // The airing is the input, but the result is an IRecording. The handler's type
            // parameters differ here for that reason.
            return Intervention.PerformOperationWithIntervention(airing, ScheduleRecordingInterventionHandler, DecoratedRecordingService.ScheduleRecording, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            // This has the same input and result types as update and delete, yet it uses its own
            // handler. The three operations therefore stay separately hookable.
            return Intervention.PerformOperationWithIntervention(recording, UnscheduleRecordingInterventionHandler, DecoratedRecordingService.UnscheduleRecording, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token)
        {
            // Single delete has its own handler, separate from DeleteRecordings. A hook on one
            // does not run for the other.
            return Intervention.PerformOperationWithIntervention(recording, DeleteRecordingInterventionHandler, DecoratedRecordingService.DeleteRecording, token);
        }

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            // The recordings sequence is passed on without being copied or checked for null or
            // empty here.
            return Intervention.PerformOperationWithIntervention(recordings, DeleteRecordingsInterventionHandler, DecoratedRecordingService.DeleteRecordings, token);
        }

        #region IRecordingService

        /// <inheritdoc />
        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
        {
            // The interface members are implemented explicitly and forward to the protected
            // virtual methods. Subclasses can then change behaviour by overriding, while callers
            // reach the operations only through an IRecordingService reference.
            return GetUsersRecordings(filter, groupItems, direction, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
        {
            // This forwards to the overridable GetLatestRecordings, keeping limit in the same
            // position.
            return GetLatestRecordings(filter, groupItems, direction, limit, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
        {
            // This forwards to the overridable GetRelatedRecordings.
            return GetRelatedRecordings(filter, recording, direction, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IRecording>> IRecordingService.GetRecording(string id, CancellationToken? token)
        {
            // This forwards to the overridable GetRecording.
            return GetRecording(id, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            // This forwards to the overridable GetRecordingsByAiringId.
            return GetRecordingsByAiringId(airingId, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IRecording>> IRecordingService.UpdateRecording(IRecording recording, CancellationToken? token)
        {
            // This forwards to the overridable UpdateRecording.
            return UpdateRecording(recording, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IList<IRecordingQuota>>> IRecordingService.GetRecordingQuotaList(IUser user, CancellationToken? token)
        {
            // This forwards to the overridable GetRecordingQuotaList.
            return GetRecordingQuotaList(user, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IRecording>> IRecordingService.ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            // This forwards to the overridable ScheduleRecording.
            return ScheduleRecording(airing, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IRecording>> IRecordingService.UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            // This forwards to the overridable UnscheduleRecording.
            return UnscheduleRecording(recording, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IRecording>> IRecordingService.DeleteRecording(IRecording recording, CancellationToken? token)
        {
            // This forwards to the overridable DeleteRecording.
            return DeleteRecording(recording, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IEnumerable<IRecording>>> IRecordingService.DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            // This forwards to the overridable DeleteRecordings.
            return DeleteRecordings(recordings, token);
        }

        #endregion IRecordingService
    }
}
