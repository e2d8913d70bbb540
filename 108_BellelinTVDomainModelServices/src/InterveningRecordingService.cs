using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Defines a recording service decorator that allows for task interventions to occur before and/or after every decorated operation
    /// </summary>
    /// <seealso cref="RecordingServiceDecorator" />
    public class InterveningRecordingService : RecordingServiceDecorator
    {
        /// <summary>
        /// Returns the recordings of the specified user
        /// </summary>
        /// <value>
        /// The intervention handler to use, while getting a user's recordings
        /// </value>
        protected virtual IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>, IDomainModelResult<ICollection<IRecording>>> GetUsersRecordingsInterventionHandler { get; }

        /// <summary>
        /// Returns the latest number of recordings for this user which fits the specified recordings filter and which is limited to the specified limit
        /// </summary>
        /// <value>
        /// The intervention handler to use, while getting a user's latest recordings
        /// </value>
        protected virtual IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>, IDomainModelResult<ICollection<IRecording>>> GetLatestRecordingsInterventionHandler { get; }

        /// <summary>
        /// Returns list of similar programs for the user which are related to a recording filtered on a recordings filter type 
        /// </summary>
        /// <value>
        /// The intervention handler to use, while getting a user's related recordings
        /// </value>
        protected virtual IInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>, IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordingsInterventionHandler { get; }

        /// <summary>
        /// Gets a recording corresponding to the specified recording identifier
        /// </summary>
        /// <value>
        /// The intervention handler to use, while getting a user's specific recording
        /// </value>
        protected virtual IInterventionHandler<string, IDomainModelResult<IRecording>> GetRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the user's recordings corresponding to the specified airing identifier
        /// </summary>
        /// <value>
        /// The intervention handler to use, while getting a user's recording by airing identifier
        /// </value>
        protected virtual IInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringIdInterventionHandler { get; }

        /// <summary>
        /// Updates the specified recording (Primarily used for updating user data).
        /// </summary>
        /// <value>
        /// The intervention handler to use, while updating a recording
        /// </value>
        protected virtual IInterventionHandler<IRecording, IDomainModelResult<IRecording>> UpdateRecordingInterventionHandler { get; }

        /// <summary>
        /// Gets the list of recording quotas for the specified user.
        /// </summary>
        /// <value>
        /// The intervention handler to use, while getting a recording quota lists
        /// </value>
        protected virtual IInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaListInterventionHandler { get; }

        /// <summary>
        /// Schedule the recording of the specified airing
        /// </summary>
        /// <value>
        /// The intervention handler to use, while scheduling a recording
        /// </value>
        protected virtual IInterventionHandler<IAiring, IDomainModelResult<IRecording>> ScheduleRecordingInterventionHandler { get; }

        /// <summary>
        /// Undoes scheduling the recording of the specified airing
        /// </summary>
        /// <value>
        /// The intervention handler to use, while unscheduling a recording
        /// </value>
        protected virtual IInterventionHandler<IRecording, IDomainModelResult<IRecording>> UnscheduleRecordingInterventionHandler { get; }

        /// <summary>
        /// Deletes the specified recording
        /// </summary>
        /// <value>
        /// The intervention handler to use, while deleting a recording
        /// </value>
        protected virtual IInterventionHandler<IRecording, IDomainModelResult<IRecording>> DeleteRecordingInterventionHandler { get; }

        /// <summary>
        /// Deletes the specified recordings in bulk
        /// </summary>
        /// <value>
        /// The intervention handler to use, while bulk deleting a set of recordings
        /// </value>
        protected virtual IInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordingsInterventionHandler { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningRecordingService" /> class.
        /// </summary>
        /// <param name="decoratedRecordingService">The decorated recording service.</param>
        /// <param name="getUsersRecordingsInterventionHandler">The intervention handler to use, while getting a user's recordings</param>
        /// <param name="getLatestRecordingsInterventionHandler">The intervention handler to use, while getting a user's latest recordings</param>
        /// <param name="getRelatedRecordingsInterventionHandler">The intervention handler to use, while getting a user's related recordings</param>
        /// <param name="getRecordingInterventionHandler">The intervention handler to use, while getting a user's specific recording</param>
        /// <param name="getRecordingsByAiringIdInterventionHandler">The intervention handler to use, while getting a user's recording by airing identifier</param>
        /// <param name="updateRecordingInterventionHandler">The intervention handler to use, while updating a recording</param>
        /// <param name="getRecordingQuotaListInterventionHandler">The intervention handler to use, while getting a recording quota lists</param>
        /// <param name="scheduleRecordingInterventionHandler">The intervention handler to use, while scheduling a recording</param>
        /// <param name="unscheduleRecordingInterventionHandler">The intervention handler to use, while unscheduling a recording</param>
        /// <param name="deleteRecordingInterventionHandler">The intervention handler to use, while deleting a recording</param>
        /// <param name="deleteRecordingsInterventionHandler">The intervention handler to use, while bulk deleting a set of recordings</param>
        /// <exception cref="ArgumentNullException">
        /// decoratedRecordingService
        /// or
        /// interventionHandler
        /// </exception>
        public InterveningRecordingService(IRecordingService decoratedRecordingService,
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
            : base(decoratedRecordingService)
        {
            // Each handler is checked here so that no operation below has to guard against a
            // missing handler at call time. The checks run only after the base constructor has
            // already received the decorated service. These properties are virtual, so an
            // assignment here sets only this class's own backing value; a subclass that overrides
            // a getter replaces the handler actually used by the matching operation.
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

        /// <summary>
        /// Returns the recordings of the specified user
        /// </summary>
        /// <param name="filter"> User recordings filter object</param>
        /// <param name="groupItems">Indicator if the recordings should be extended with extra metadata and paired with airings (<c>true</c> to extend and link (same as <see cref="Recording.GetUsersRecordings"/>), <c>false</c> to return the plain list)</param>
        /// <param name="direction">Indicates if the sorting should be descending (<seealso cref="SortDirection.Descending" />) or ascending (<seealso cref="SortDirection.Ascending" />)</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// Users recordings of the specified user
        /// </returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter,
                                                                                                bool groupItems,
                                                                                                SortDirection direction,
                                                                                                CancellationToken? token)
        {
            // The handler's input type is Tuple<RecordingsFilter, bool, SortDirection>, so the
            // three values must be passed in exactly this order to line up with it.
            // base.GetUsersRecordings is passed rather than GetUsersRecordings because the
            // unqualified name binds to this override, and wrapping it would call itself without
            // end.
            return TupleIntervention.PerformOperationWithIntervention(filter, groupItems, direction, GetUsersRecordingsInterventionHandler, base.GetUsersRecordings, token);
        }

        /// <summary>
        /// Returns the latest number of recordings for this user which fits the specified recordings filter and which is limited to the specified limit
        /// </summary>
        /// <param name="filter"> User recordings filter object</param>
        /// <param name="groupItems">Indicator if the recordings should be extended with extra metadata and paired with airings (<c>true</c> to extend and link (same as <see cref="Recording.GetLatestRecordings"/>), <c>false</c> to return the plain list)</param>
        /// <param name="direction">Indicates if the sorting should be descending (<seealso cref="SortDirection.Descending" />) or ascending (<seealso cref="SortDirection.Ascending" />)</param>
        /// <param name="limit">Maximum number of recordings to return</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// Recording which fits the filter
        /// </returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter,
                                                                                                 bool groupItems,
                                                                                                 SortDirection direction,
                                                                                                 int limit,
                                                                                                 CancellationToken? token)
        {
            // Same pattern as the plain listing, with the limit added as the fourth tuple element
            // to match Tuple<RecordingsFilter, bool, SortDirection, int>. The limit reaches the
            // handler unchanged, so any range rule for it is left to the handler or the base
            // operation. The base qualifier keeps the wrapped call from re-entering this override.
            return TupleIntervention.PerformOperationWithIntervention(filter, groupItems, direction, limit, GetLatestRecordingsInterventionHandler, base.GetLatestRecordings, token);
        }

        /// <summary>
        /// Returns list of similar programs for the user which are related to a recording filtered on a recordings filter type
        /// </summary>
        /// <param name="filter">User recordings filter object</param>
        /// <param name="recording">Recording against which relation is to be checked (this recording will be part of relative list as well).</param>
        /// <param name="direction">Indicates if the sorting should be descending (<seealso cref="SortDirection.Descending" />) or ascending (<seealso cref="SortDirection.Ascending" />)</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// Recording related list
        /// </returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter,
                                                                                                  IRecording recording,
                                                                                                  SortDirection direction, CancellationToken? token)
        {
            // The recording sits in the middle of the tuple, between the filter and the direction,
            // because the handler type is Tuple<RecordingsFilter, IRecording, SortDirection>.
            // Reordering the arguments would no longer match that type. base.GetRelatedRecordings
            // is used so the wrapped call goes to the decorated operation and not back into this
            // method.
            return TupleIntervention.PerformOperationWithIntervention(filter, recording, direction, GetRelatedRecordingsInterventionHandler, base.GetRelatedRecordings, token);
        }

        /// <summary>
        /// Gets a recording corresponding to the specified recording identifier
        /// </summary>
        /// <param name="id">The specified recording identifier</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// The corresponding recording
        /// </returns>
        protected override Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token)
        {
            // Single-argument operations use Intervention rather than TupleIntervention, because
            // the identifier is handed to the handler as is, without being packed into a tuple.
            // The base qualifier is required for the same reason as in the other overrides: the
            // unqualified method group would be this override itself.
            return Intervention.PerformOperationWithIntervention(id, GetRecordingInterventionHandler, base.GetRecording, token);
        }

        /// <summary>
        /// Gets the user's recordings corresponding to the specified airing identifier
        /// </summary>
        /// <param name="airingId">The airing identifier.</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// The user's recordings corresponding to the specified airing identifier
        /// </returns>
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            // The airing identifier string is passed straight through to the handler and the base
            // operation without any checks here. Empty or null identifiers therefore reach them
            // unchanged.
            return Intervention.PerformOperationWithIntervention(airingId, GetRecordingsByAiringIdInterventionHandler, base.GetRecordingsByAiringId, token);
        }

        /// <summary>
        /// Updates the specified recording (Primarily used for updating user data).
        /// Used to undelete recordings as well by specifying the deletion date as <c>null</c>
        /// </summary>
        /// <param name="recording">The recording to update</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// The update result
        /// </returns>
        protected override Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token)
        {
            // Undeleting a recording by setting its deletion date to null also goes through this
            // path. The update handler therefore sees undelete requests as well as ordinary
            // updates.
            return Intervention.PerformOperationWithIntervention(recording, UpdateRecordingInterventionHandler, base.UpdateRecording, token);
        }

        /// <summary>
        /// Gets the list of recording quotas for the specified user.
        /// </summary>
        /// <param name="user">The user to fetch the recording quota list for.</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// The corresponding recording quota list for the specified user
        /// </returns>
        protected override Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token)
        {
            // The user object is passed straight through to the handler and the base operation.
            return Intervention.PerformOperationWithIntervention(user, GetRecordingQuotaListInterventionHandler, base.GetRecordingQuotaList, token);
        }

        /// <summary>
        /// Schedule the recording of the specified airing
        /// </summary>
        /// <param name="airing">The airing to make a recording for</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// An <see cref="IDomainModelResult" />
        /// </returns>
        protected override Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            // The input here is an airing, not a recording, which is why this handler is typed on
            // IAiring while its result still carries an IRecording.
            return Intervention.PerformOperationWithIntervention(airing, ScheduleRecordingInterventionHandler, base.ScheduleRecording, token);
        }

        /// <summary>
        /// Undoes scheduling the recording of the specified airing
        /// </summary>
        /// <param name="recording">the recording</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// An <see cref="IDomainModelResult" />
        /// </returns>
        protected override Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            // Unscheduling shares its handler type with update and delete, but each operation
            // receives its own handler instance. A handler registered for one of them is never
            // invoked for the others.
            return Intervention.PerformOperationWithIntervention(recording, UnscheduleRecordingInterventionHandler, base.UnscheduleRecording, token);
        }

        /// <summary>
        /// Deletes the specified recording
        /// </summary>
        /// <param name="recording">The recording to remove.</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// The removal result
        /// </returns>
        protected override Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token)
        {
            // Single-recording deletion; the bulk form below has a separate handler and does not
            // call through this method here.
            return Intervention.PerformOperationWithIntervention(recording, DeleteRecordingInterventionHandler, base.DeleteRecording, token);
        }

        /// <summary>
        /// Deletes the specified recordings in bulk
        /// </summary>
        /// <param name="recordings">The list of recordings to remove.</param>
        /// <param name="token">A token to support canceling a running task</param>
        /// <returns>
        /// The bulk removal result
        /// </returns>
        protected override Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            // The whole sequence is handed to the handler as one input, so handlers act once per
            // bulk call rather than once per recording. The sequence is passed as given and not
            // materialised here, so it may still be enumerated later by the handler or the base
            // operation.
            return Intervention.PerformOperationWithIntervention(recordings, DeleteRecordingsInterventionHandler, base.DeleteRecordings, token);
        }
    }
}
