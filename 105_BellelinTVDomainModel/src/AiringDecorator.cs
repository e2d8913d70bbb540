/*
 * Base for airing wrappers that forward every airing member to a wrapped IAiring, so a subclass
 * overrides only what it changes. Setters and SetTimeContext write through to the wrapped airing,
 * whose recomputed flags come back as PropertyChanged events that the decorator re-raises under
 * the same names. The constructor subscribes to the wrapped airing's events and Dispose removes
 * that subscription; until then the wrapped airing holds a reference to the decorator.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel.Identifiers;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    public abstract class AiringDecorator : BaseAiring, IDecorator<IAiring>, IDisposable
    {
        private bool _IsDisposed;

        /// <summary>
        /// Runs as a base constructor argument, so a null airing fails with ArgumentNullException
        /// before decoratedAiring.Program is read, since arguments evaluate left to right.
        /// </summary>
        private static IChannel GetChannel(IAiring decoratedAiring) => (decoratedAiring ?? throw new ArgumentNullException(nameof(decoratedAiring))).Channel;

        public AiringDecorator(IAiring decoratedAiring) : base(GetChannel(decoratedAiring), decoratedAiring.Program)
        {
            DecoratedAiring = decoratedAiring;
            decoratedAiring.PropertyChanged += HandleDecoratingPropertyChanged;
        }

        protected IAiring DecoratedAiring { get; }

        public override string Id => DecoratedAiring.Id;

        protected override bool BelongsToChannel(IChannel channel) => DecoratedAiring.BelongsToChannel(channel);
        protected override IChannel Channel => DecoratedAiring.Channel;

        protected override IProgram Program => DecoratedAiring.Program;

        protected override bool? IsHD => DecoratedAiring.IsHD;

        protected override DateTime Start => DecoratedAiring.Start;
        protected override DateTime End => DecoratedAiring.End;

        [Obsolete("30/06/2021: Use the SetTimeContext on the airing and drive this from the view models. This is already implemented in the new view models")]
        protected override Task RequestStatusRefresh() => DecoratedAiring.RequestStatusRefresh();

        protected override ulong MinutesProgressed => DecoratedAiring.MinutesProgressed;

        protected override IAiring Next => DecoratedAiring.Next;

        protected override IAiring Previous => DecoratedAiring.Previous;

        protected override bool HasEnded => DecoratedAiring.HasEnded;

        protected override bool IsAiringNow => DecoratedAiring.IsAiringNow;

        protected override bool? CanWatch => DecoratedAiring.CanWatch;

        protected override bool? CanWatchOnTV => DecoratedAiring.CanWatchOnTV;

        protected override bool? IsEligibleForReplay => DecoratedAiring.IsEligibleForReplay;

        protected override bool? CanReplay => DecoratedAiring.CanReplay;

        protected override bool? CanReplayOnTV => DecoratedAiring.CanReplayOnTV;

        protected override DateTime? ReplayableUntil => DecoratedAiring.ReplayableUntil;

        protected override bool? CanScheduleForRecording => DecoratedAiring.CanScheduleForRecording;
        protected override bool? CanScheduleForSeriesRecording => DecoratedAiring.CanScheduleForSeriesRecording;

        protected override bool? CanUnscheduleForRecording => DecoratedAiring.CanUnscheduleForRecording;

        protected override bool? CanUnscheduleForSeriesRecording => DecoratedAiring.CanUnscheduleForSeriesRecording;

        /// <summary>
        /// Writes go to the wrapped airing, which recomputes its scheduling flags; the decorator
        /// stores nothing itself.
        /// </summary>
        protected override bool? IsScheduledForRecording { get => DecoratedAiring.IsScheduledForRecording; set => DecoratedAiring.IsScheduledForRecording = value; }
        protected override bool? IsScheduledForSeriesRecording { get => DecoratedAiring.IsScheduledForSeriesRecording; set => DecoratedAiring.IsScheduledForSeriesRecording = value; }

        /// <summary>
        /// Assumes the wrapped airing also implements ILastViewedPositionModel; otherwise these
        /// casts throw InvalidCastException.
        /// </summary>
        protected override TimeSpan? LastViewedPosition
        {
            get => ((ILastViewedPositionModel)DecoratedAiring).LastViewedPosition;
            set => ((ILastViewedPositionModel)DecoratedAiring).LastViewedPosition = value;
        }

        protected override Task SetLastViewedPosition(TimeSpan lastViewedPosition) => ((ILastViewedPositionModel)DecoratedAiring).SetLastViewedPosition(lastViewedPosition);
        protected override Task<TimeSpan?> GetLastViewedPosition() => ((ILastViewedPositionModel)DecoratedAiring).GetLastViewedPosition();

        /// <summary>
        /// Only the wrapped airing recomputes its flags; the results reach listeners of this
        /// decorator through HandleDecoratingPropertyChanged.
        /// </summary>
        protected override void SetTimeContext(DateTime? timeContext)
        {
            DecoratedAiring.SetTimeContext(timeContext);
        }

        IAiring IDecorator<IAiring>.DecoratedObject => DecoratedAiring;

        protected virtual void HandleDecoratingPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged(args.PropertyName);
        }

        /// <summary>
        /// Calling it more than once is harmless because the flag makes later calls do nothing. The
        /// event is unhooked whether or not disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_IsDisposed)
            {
                if (disposing)
                {
                    GC.SuppressFinalize(this);
                }

                var decoratedObject = DecoratedAiring;
                if (decoratedObject != null)
                {
                    decoratedObject.PropertyChanged -= HandleDecoratingPropertyChanged;
                }

                _IsDisposed = true;
            }
        }

        /// <summary>
        /// Explicit implementation, so callers must hold the decorator as IDisposable to call
        /// Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// Null when the wrapped airing does not implement IIdentifiable&lt;AiringIdentifier&gt;,
        /// since as returns null instead of throwing.
        /// </summary>
        protected override AiringIdentifier AiringIdentifier => (this.DecoratedAiring as Bellelin.Core.Identification.IIdentifiable<AiringIdentifier>)?.Id;
    }
}
