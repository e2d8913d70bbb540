using Bellelin.Core.DecoratorPattern;
using Bellelin.DeviceManagement;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Forwards every recording member to the wrapped recording and re-raises its property changes
    /// as its own (the recording counterpart of AiringDecorator).
    /// </summary>
    public abstract class RecordingDecorator : BaseRecording, IDecorator<IRecording>, IDisposable
    {
        private bool _IsDisposed;

        public RecordingDecorator(IRecording decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // This subscription keeps the decorator alive for as long as the wrapped recording
            // lives, until Dispose removes it.
            decoratedObject.PropertyChanged += HandleDecoratingPropertyChanged;
        }

        protected IRecording DecoratedObject { get; }

        public override string Id => DecoratedObject.Id;

        protected override string UserId => DecoratedObject.UserId;
        protected override string SeriesId => DecoratedObject.SeriesId;
        protected override DateTime Start => DecoratedObject.Start;
        protected override DateTime End => DecoratedObject.End;
        protected override long RuntimeMilliseconds => DecoratedObject.RuntimeMilliseconds;
        protected override DateTime? AvailableUntil => DecoratedObject.AvailableUntil;
        protected override LTCType LTCType { get => DecoratedObject.LTCType; set => DecoratedObject.LTCType = value; }
#pragma warning disable CS0618
        protected override string AiringId => DecoratedObject.AiringId;
#pragma warning restore CS0618
        protected override IAiring Airing { get => DecoratedObject.Airing; set => DecoratedObject.Airing = value; }
        protected override bool? IsAvailable => DecoratedObject.IsAvailable;
#pragma warning disable CS0618
        protected override int RuntimeMinutes => DecoratedObject.RuntimeMinutes;
#pragma warning restore CS0618
        protected override int NumberOfMinutesPassed => DecoratedObject.NumberOfMinutesPassed;
        protected override int ProgramNumberOfMinutesPassed => DecoratedObject.ProgramNumberOfMinutesPassed;
#pragma warning disable CS0618
        protected override int? RemainingDaysAvailable => DecoratedObject.RemainingDaysAvailable;
        protected override double PercentageCompleted => DecoratedObject.PercentageCompleted;
#pragma warning restore CS0618
        protected override bool? IsRecordingPlanned => DecoratedObject.IsRecordingPlanned;
        protected override bool? IsRecordingStarted => DecoratedObject.IsRecordingStarted;
        protected override bool? IsRecordingNow => DecoratedObject.IsRecordingNow;
        protected override bool? IsRecordingFinished => DecoratedObject.IsRecordingFinished;
        protected override bool? Watchable => DecoratedObject.Watchable;
        protected override bool? CanWatch => DecoratedObject.CanWatch;
        protected override bool? CanWatchOnTV => DecoratedObject.CanWatchOnTV;
        protected override bool? IsPartOfSeriesOrGrouping => DecoratedObject.IsPartOfSeriesOrGrouping;

        protected override TimeSpan? LastViewedPosition
        {
#pragma warning disable CS0618
            get => DecoratedObject.LastViewedPosition;
            set => DecoratedObject.LastViewedPosition = value;
#pragma warning restore CS0618
        }

        protected override Task SetLastViewedPosition(TimeSpan lastViewedPosition, CancellationToken? cancellationToken) => DecoratedObject.SetLastViewedPosition(lastViewedPosition);
        protected override Task<TimeSpan?> GetLastViewedPosition(CancellationToken? cancellationToken) => DecoratedObject.GetLastViewedPosition();

        protected override Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken) => DecoratedObject.CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);

        protected override Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken) => DecoratedObject.CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);

        protected override Task RequestStatusRefresh() => DecoratedObject.RequestStatusRefresh();

        IRecording IDecorator<IRecording>.DecoratedObject => DecoratedObject;

        protected virtual void HandleDecoratingPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged(args.PropertyName);
        }

        /// <summary>
        /// Unsubscribes once, and later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_IsDisposed)
            {
                if (disposing)
                {
                    GC.SuppressFinalize(this);
                }

                var decoratedObject = DecoratedObject;
                if (decoratedObject != null)
                {
                    decoratedObject.PropertyChanged -= HandleDecoratingPropertyChanged;
                }

                _IsDisposed = true;
            }
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
        }
    }
}
