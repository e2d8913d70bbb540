/*
 * Defines the shared state and interface surface of a TV airing in the domain model: its time
 * span, program, channel, neighbouring airings, and a set of watch, replay and recording flags.
 * Each value lives in a private field behind a protected virtual property whose setter goes
 * through the base SetProperty, so subclasses can either store values or override the getter to
 * read them from elsewhere. IAiring and ILastViewedPositionModel are implemented explicitly, and
 * each member forwards to the matching protected member, so callers holding the interface always
 * reach a subclass override. Identity comes from the abstract AiringIdentifier, which both
 * IIdentifiable.Id and the equality methods read.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Identification;


namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Subclasses must supply RequestStatusRefresh, SetTimeContext and AiringIdentifier; everything
    /// else has a stored default they may override.
    /// </summary>
    public abstract class BaseAiring : BaseDomainModel, IAiring, IIdentifiable<Identifiers.AiringIdentifier>
    {
        #region datamembers

        private DateTime m_Start;
        private DateTime m_End;
        /// <summary>
        /// Nullable flags start as null and stay null until a subclass assigns them, so readers
        /// must treat null as distinct from false.
        /// </summary>
        private bool? m_IsHD;
        private ulong m_MinutesProgressed;
        private IProgram m_Program;
        protected IChannel _Channel;
        private IAiring m_Previous;
        private IAiring m_Next;
        private bool m_IsAiringNow;
        private bool m_HasEnded;
        private bool? m_CanWatch;
        private bool? m_CanWatchOnTV;
        private bool? m_CanReplay;
        private bool? m_IsEligibleForReplay;
        private DateTime? m_ReplayableUntil;
        private bool? m_CanReplayOnTV;
        private bool? m_IsScheduledForRecording;
        private bool? m_IsScheduledForSeriesRecording;
        private TimeSpan? m_LastViewedPosition;
        private bool? m_CanScheduleForRecording;
        private bool? m_CanUnscheduleForRecording;
        private bool? m_CanScheduleForSeriesRecording;
        private bool? m_CanUnscheduleForSeriesRecording;

        #endregion
        #region protected properties
        /// <summary>
        /// Every protected property follows one pattern: the getter returns the backing field and
        /// the setter stores through SetProperty, and overriding only the getter leaves the setter
        /// writing a field the getter no longer reads.
        /// </summary>
        protected virtual DateTime Start
        {
            get => m_Start;
            set => SetProperty(ref m_Start, value);
        }

        protected virtual DateTime End
        {
            get => m_End;
            set => SetProperty(ref m_End, value);
        }

        protected virtual bool? IsHD
        {
            get => m_IsHD;
            set => SetProperty(ref m_IsHD, value);
        }

        protected virtual ulong MinutesProgressed
        {
            get => m_MinutesProgressed;
            set => SetProperty(ref m_MinutesProgressed, value);
        }

        protected virtual IProgram Program
        {
            get => m_Program;
            set => SetProperty(ref m_Program, value);
        }

        /// <summary>
        /// Channel uses a protected field rather than a private one, so subclasses can also reach
        /// it directly without going through SetProperty.
        /// </summary>
        protected virtual IChannel Channel
        {
            get => _Channel;
            set => SetProperty(ref _Channel, value);
        }

        /// <summary>
        /// Previous and Next are plain references to other airings, with no check here that their
        /// times adjoin this airing's Start and End.
        /// </summary>
        protected virtual IAiring Previous
        {
            get => m_Previous;
            set => SetProperty(ref m_Previous, value);
        }

        protected virtual IAiring Next
        {
            get => m_Next;
            set => SetProperty(ref m_Next, value);
        }

        protected virtual bool IsAiringNow
        {
            get => m_IsAiringNow;
            set => SetProperty(ref m_IsAiringNow, value);
        }

        protected virtual bool HasEnded
        {
            get => m_HasEnded;
            set => SetProperty(ref m_HasEnded, value);
        }

        protected virtual bool? CanWatch
        {
            get => m_CanWatch;
            set => SetProperty(ref m_CanWatch, value);
        }

        protected virtual bool? CanWatchOnTV
        {
            get => m_CanWatchOnTV;
            set => SetProperty(ref m_CanWatchOnTV, value);
        }

        protected virtual bool? CanReplay
        {
            get => m_CanReplay;
            set => SetProperty(ref m_CanReplay, value);
        }

        protected virtual bool? IsEligibleForReplay
        {
            get => m_IsEligibleForReplay;
            set => SetProperty(ref m_IsEligibleForReplay, value);
        }

        protected virtual DateTime? ReplayableUntil
        {
            get => m_ReplayableUntil;
            set => SetProperty(ref m_ReplayableUntil, value);
        }

        protected virtual bool? CanReplayOnTV
        {
            get => m_CanReplayOnTV;
            set => SetProperty(ref m_CanReplayOnTV, value);
        }

        protected virtual bool? IsScheduledForRecording
        {
            get => m_IsScheduledForRecording;
            set => SetProperty(ref m_IsScheduledForRecording, value);
        }

        protected virtual bool? IsScheduledForSeriesRecording
        {
            get => m_IsScheduledForSeriesRecording;
            set => SetProperty(ref m_IsScheduledForSeriesRecording, value);
        }

        protected virtual TimeSpan? LastViewedPosition
        {
            get => m_LastViewedPosition;
            set => SetProperty(ref m_LastViewedPosition, value);
        }

        protected virtual bool? CanScheduleForRecording
        {
            get => m_CanScheduleForRecording;
            set => SetProperty(ref m_CanScheduleForRecording, value);
        }

        protected virtual bool? CanUnscheduleForRecording
        {
            get => m_CanUnscheduleForRecording;
            set => SetProperty(ref m_CanUnscheduleForRecording, value);
        }

        protected virtual bool? CanScheduleForSeriesRecording
        {
            get => m_CanScheduleForSeriesRecording;
            set => SetProperty(ref m_CanScheduleForSeriesRecording, value);
        }

        protected virtual bool? CanUnscheduleForSeriesRecording
        {
            get => m_CanUnscheduleForSeriesRecording;
            set => SetProperty(ref m_CanUnscheduleForSeriesRecording, value);
        }
        #endregion
        #region constructor
        /// <summary>
        /// Channel and Program are assigned through their virtual setters, so an override of either
        /// setter in a subclass already runs here, before the subclass constructor body.
        /// </summary>
        public BaseAiring(IChannel channel, IProgram program)
        {
            Channel = channel;
            Program = program;
        }
        #endregion

        #region protected/virtual methods
        /// <summary>
        /// Reached only through the explicit IAiring.RequestStatusRefresh at the end of this class.
        /// </summary>
        [Obsolete("30/06/2021: Use the SetTimeContext on the airing and drive this from the view models. This is already implemented in the new view models")]
        protected abstract Task RequestStatusRefresh();

        /// <summary>
        /// The default stores the position in memory and completes synchronously; subclasses
        /// override this to persist it elsewhere.
        /// </summary>
        protected virtual Task SetLastViewedPosition(TimeSpan lastViewedPosition)
        {
            LastViewedPosition = lastViewedPosition;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns whatever was last stored, or null if nothing was set, wrapped in an already
        /// completed task.
        /// </summary>
        protected virtual Task<TimeSpan?> GetLastViewedPosition()
        {
            return Task.FromResult(LastViewedPosition);
        }

        /// <summary>
        /// Two airings belong to the same channel when their channel Id values are equal; both this
        /// airing's Channel and the argument must be non-null because Id is read from each.
        /// </summary>
        protected virtual bool BelongsToChannel(IChannel channel)
        {
            return this.Channel.Id == channel.Id;
        }
        protected abstract void SetTimeContext(DateTime? timeContext);
        #endregion

        #region explicit methods, properties

        /// <summary>
        /// The explicit interface members below expose the protected properties read-only, except
        /// the recording schedule flags and LastViewedPosition, which also accept writes.
        /// </summary>
        DateTime IAiring.Start => Start;

        DateTime IAiring.End => End;

        bool? IAiring.IsHD => IsHD;

        ulong IAiring.MinutesProgressed => MinutesProgressed;

        IProgram IAiring.Program => Program;

        IChannel IAiring.Channel => Channel;

        IAiring IAiring.Previous => Previous;

        IAiring IAiring.Next => Next;

        bool IAiring.IsAiringNow => IsAiringNow;

        bool IAiring.HasEnded => HasEnded;

        bool? IAiring.CanWatch => CanWatch;

        bool? IAiring.CanWatchOnTV => CanWatchOnTV;

        bool? IAiring.CanReplay => CanReplay;

        bool? IAiring.IsEligibleForReplay => IsEligibleForReplay;

        DateTime? IAiring.ReplayableUntil => ReplayableUntil;

        bool? IAiring.CanReplayOnTV => CanReplayOnTV;
        /// <summary>
        /// Writing through the interface lands in the protected setter, so a subclass override of
        /// IsScheduledForRecording also sees interface writes.
        /// </summary>
        bool? IAiring.IsScheduledForRecording { get => IsScheduledForRecording; set => IsScheduledForRecording = value; }

        bool? IAiring.IsScheduledForSeriesRecording { get => IsScheduledForSeriesRecording; set => IsScheduledForSeriesRecording = value; }

        /// <summary>
        /// This property and the two async methods below share one stored value by default, so
        /// setting it here is what GetLastViewedPosition returns.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition { get => LastViewedPosition; set => LastViewedPosition = value; }

        bool? IAiring.CanScheduleForRecording => CanScheduleForRecording;

        bool? IAiring.CanUnscheduleForRecording => CanUnscheduleForRecording;

        bool? IAiring.CanScheduleForSeriesRecording => CanScheduleForSeriesRecording;

        bool? IAiring.CanUnscheduleForSeriesRecording => CanUnscheduleForSeriesRecording;

        bool IAiring.BelongsToChannel(IChannel channel)
        {
            return BelongsToChannel(channel);
        }

        void IAiring.SetTimeContext(DateTime? timeContext)
        {
            SetTimeContext(timeContext);
        }

        /// <inheritdoc/>
        Task<TimeSpan?> ILastViewedPositionModel.GetLastViewedPosition() => GetLastViewedPosition();

        /// <inheritdoc/>
        Task ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition) => SetLastViewedPosition(lastViewedPosition);

        #endregion
        #region equality methods

        /// <summary>
        /// Compares by calling Equals on the given identifier against this airing's own identifier,
        /// so the result follows the identifier type's equality and the subclass AiringIdentifier
        /// getter runs on every call.
        /// </summary>
        protected virtual bool Equals(Identifiers.AiringIdentifier other)
        {
            return other.Equals(((IIdentifiable<Identifiers.AiringIdentifier>)this).Id);
        }

        bool IEquatable<Identifiers.AiringIdentifier>.Equals(Identifiers.AiringIdentifier other)
        {
            return Equals(other);
        }

        #endregion
        #region implementation of IIdentifiable
        /// <summary>
        /// Id is read through the abstract property on each access; caching, if any, is up to the
        /// subclass.
        /// </summary>
        Identifiers.AiringIdentifier IIdentifiable<Identifiers.AiringIdentifier>.Id => AiringIdentifier;
        protected abstract Identifiers.AiringIdentifier AiringIdentifier { get; }

        #endregion

        #region IAiring - obsolete methods
        /// <inheritdoc/>
        [Obsolete("30/06/2021: Use the SetTimeContext on the airing and drive this from the view models. This is already implemented in the new view models")]
        Task IAiring.RequestStatusRefresh() => RequestStatusRefresh();

        #endregion
    }
}
