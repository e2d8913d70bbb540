using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.DeviceManagement;


namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Holds recording state in protected virtual properties and exposes them only through explicit
    /// IRecording members, so callers go through the interface while subclasses can override each
    /// value (the recording counterpart of BaseAiring).
    /// </summary>
    public abstract class BaseRecording : BaseDomainModel, IRecording
    {
        #region datamembers

        private string m_UserId;
        private string m_SeriesId;
        private DateTime m_Start;
        private DateTime m_End;
        private long m_RuntimeMilliseconds;
        private DateTime? m_AvailableUntil;
        private LTCType m_LTCType;
        private string m_AiringId;
        private IAiring m_Airing;
        private bool? m_IsAvailable;
        private int m_RuntimeMinutes;
        private int m_NumberOfMinutesPassed;
        private int m_ProgramNumberOfMinutesPassed;
        private int? m_RemainingDaysAvailable;
        private double m_PercentageCompleted;
        /// <summary>
        /// A null in these nullable flags is kept apart from false, and callers of IRecording
        /// receive it unchanged.
        /// </summary>
        private bool? m_IsRecordingPlanned;
        private bool? m_IsRecordingStarted;
        private bool? m_IsRecordingNow;
        private bool? m_IsRecordingFinished;
        private bool? m_Watchable;
        private bool? m_CanWatch;
        private bool? m_CanWatchOnTV;
        private bool? m_IsPartOfSeriesOrGrouping;
        private bool? m_IsPlayable;
        private TimeSpan? m_LastViewedPosition;

        #endregion
        #region protected properties
        protected virtual string UserId
        {
            get => m_UserId;
            // SetProperty is used for every field so listeners are notified when a value changes.
            set => SetProperty(ref m_UserId, value);
        }

        protected virtual string SeriesId
        {
            get => m_SeriesId;
            set => SetProperty(ref m_SeriesId, value);
        }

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

        protected virtual long RuntimeMilliseconds
        {
            get => m_RuntimeMilliseconds;
            set => SetProperty(ref m_RuntimeMilliseconds, value);
        }

        protected virtual DateTime? AvailableUntil
        {
            get => m_AvailableUntil;
            set => SetProperty(ref m_AvailableUntil, value);
        }

        protected virtual LTCType LTCType
        {
            get => m_LTCType;
            set => SetProperty(ref m_LTCType, value);
        }

        protected virtual string AiringId
        {
            get => m_AiringId;
            set => SetProperty(ref m_AiringId, value);
        }

        protected virtual IAiring Airing
        {
            get => m_Airing;
            set => SetProperty(ref m_Airing, value);
        }

        protected virtual bool? IsAvailable
        {
            get => m_IsAvailable;
            set => SetProperty(ref m_IsAvailable, value);
        }

        protected virtual int RuntimeMinutes
        {
            get => m_RuntimeMinutes;
            set => SetProperty(ref m_RuntimeMinutes, value);
        }

        protected virtual int NumberOfMinutesPassed
        {
            get => m_NumberOfMinutesPassed;
            set => SetProperty(ref m_NumberOfMinutesPassed, value);
        }

        protected virtual int ProgramNumberOfMinutesPassed
        {
            get => m_ProgramNumberOfMinutesPassed;
            set => SetProperty(ref m_ProgramNumberOfMinutesPassed, value);
        }

        protected virtual int? RemainingDaysAvailable
        {
            get => m_RemainingDaysAvailable;
            set => SetProperty(ref m_RemainingDaysAvailable, value);
        }

        protected virtual double PercentageCompleted
        {
            get => m_PercentageCompleted;
            set => SetProperty(ref m_PercentageCompleted, value);
        }

        protected virtual bool? IsRecordingPlanned
        {
            get => m_IsRecordingPlanned;
            set => SetProperty(ref m_IsRecordingPlanned, value);
        }

        protected virtual bool? IsRecordingStarted
        {
            get => m_IsRecordingStarted;
            set => SetProperty(ref m_IsRecordingStarted, value);
        }

        protected virtual bool? IsRecordingNow
        {
            get => m_IsRecordingNow;
            set => SetProperty(ref m_IsRecordingNow, value);
        }

        protected virtual bool? IsRecordingFinished
        {
            get => m_IsRecordingFinished;
            set => SetProperty(ref m_IsRecordingFinished, value);
        }

        protected virtual bool? Watchable
        {
            get => m_Watchable;
            set => SetProperty(ref m_Watchable, value);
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

        protected virtual bool? IsPartOfSeriesOrGrouping
        {
            get => m_IsPartOfSeriesOrGrouping;
            set => SetProperty(ref m_IsPartOfSeriesOrGrouping, value);
        }

        /// <summary>
        /// Whether the recorded content can be played back; not part of IRecording, it feeds the
        /// watch flags of subclasses.
        /// </summary>
        protected virtual bool? IsPlayable
        {
            get => m_IsPlayable;
            set => SetProperty(ref m_IsPlayable, value);
        }

        protected virtual TimeSpan? LastViewedPosition
        {
            get => m_LastViewedPosition;
            set => SetProperty(ref m_LastViewedPosition, value);
        }
        #endregion

        #region protected/virtual methods
        protected abstract Task RequestStatusRefresh();

        /// <summary>
        /// The cancellable form used by decorators that refresh on their own; the default ignores
        /// the token.
        /// </summary>
        protected virtual Task RequestStatusRefresh(CancellationToken? cancellationToken)
        {
            return RequestStatusRefresh();
        }

        /// <summary>
        /// The default keeps the position only in memory and finishes at once; subclasses may
        /// override this to persist it.
        /// </summary>
        protected virtual Task SetLastViewedPosition(TimeSpan lastViewedPosition, CancellationToken? cancellationToken)
        {
            LastViewedPosition = lastViewedPosition;
            return Task.CompletedTask;
        }

        protected virtual Task<TimeSpan?> GetLastViewedPosition(CancellationToken? cancellationToken)
        {
            return Task.FromResult(LastViewedPosition);
        }

        protected abstract Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken);

        protected abstract Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken);
        #endregion

        #region explicit methods, properties

        string IRecording.UserId => UserId;

        string IRecording.SeriesId => SeriesId;

        DateTime IRecording.Start => Start;

        DateTime IRecording.End => End;

        long IRecording.RuntimeMilliseconds => RuntimeMilliseconds;

        DateTime? IRecording.AvailableUntil => AvailableUntil;

        /// <summary>
        /// Unlike most IRecording members, the LTC type, the airing and the last viewed position
        /// can also be set through the interface.
        /// </summary>
        LTCType IRecording.LTCType { get => LTCType; set => LTCType = value; }

        string IRecording.AiringId => AiringId;

        IAiring IRecording.Airing { get => Airing; set => Airing = value; }

        bool? IRecording.IsAvailable => IsAvailable;

        int IRecording.RuntimeMinutes => RuntimeMinutes;

        int IRecording.NumberOfMinutesPassed => NumberOfMinutesPassed;

        int IRecording.ProgramNumberOfMinutesPassed => ProgramNumberOfMinutesPassed;

        int? IRecording.RemainingDaysAvailable => RemainingDaysAvailable;

        double IRecording.PercentageCompleted => PercentageCompleted;

        bool? IRecording.IsRecordingPlanned => IsRecordingPlanned;

        bool? IRecording.IsRecordingStarted => IsRecordingStarted;

        bool? IRecording.IsRecordingNow => IsRecordingNow;

        bool? IRecording.IsRecordingFinished => IsRecordingFinished;

        bool? IRecording.Watchable => Watchable;

        bool? IRecording.CanWatch => CanWatch;

        bool? IRecording.CanWatchOnTV => CanWatchOnTV;

        bool? IRecording.IsPartOfSeriesOrGrouping => IsPartOfSeriesOrGrouping;

        /// <summary>
        /// The property and the Get/Set methods below share one backing field in the default
        /// implementation.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition { get => LastViewedPosition; set => LastViewedPosition = value; }

        Task<bool> IRecording.CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken) => CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);

        Task<bool> IRecording.CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken) => CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);

        Task IRecording.RequestStatusRefresh() => RequestStatusRefresh();

        /// <inheritdoc/>
        Task<TimeSpan?> ILastViewedPositionModel.GetLastViewedPosition() => GetLastViewedPosition(null);

        /// <inheritdoc/>
        Task ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition) => SetLastViewedPosition(lastViewedPosition, null);

        #endregion
    }
}
