/*
 * Wraps an IRecording and forwards nearly all of its members, so it can refresh the recording's
 * status each time a TimeProgressedContext message arrives on the event bus. The constructor hooks
 * the wrapped object's PropertyChanged and passes each property name on to OnPropertyChanged, then
 * starts an asynchronous subscription whose handle lands in Subscriptions. Every message leads to
 * RequestStatusRefresh on the wrapped recording, and any failure from it is swallowed. The
 * finalizer unsubscribes whatever handles were stored.
 */
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    public class ProgressAwareRecording : BaseDomainModel, IShowCaseRecording
    {
        protected virtual ISubscriptionManager EventBus { get; }
        protected virtual IRecording DecoratedObject { get; }

        /// <summary>
        /// Holds the handles returned by EventBus.Subscribe so the finalizer can release them; it
        /// is filled asynchronously, after the constructor has already returned.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        public ProgressAwareRecording(IRecording decoratedObject, ISubscriptionManager publishSubscribeBus)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            EventBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));

            // Listeners on this wrapper then see the same property names that the wrapped
            // recording reports.
            DecoratedObject.PropertyChanged += _DecoratedObject_PropertyChanged;

            // Not awaited, because SubscribeToEventBus is async void: the constructor returns
            // before the handle is stored, and an exception from Subscribe does not reach the
            // constructor's caller.
            SubscribeToEventBus();
        }

        ~ProgressAwareRecording()
        {
            UnSubscribeToEventBus();
        }

        private async void SubscribeToEventBus()
        {
            // Because of ConfigureAwait(false), the Add may run on a thread-pool thread rather
            // than on the constructing thread.
            Subscriptions.Add(await EventBus.Subscribe<TimeProgressedContext>(this).ConfigureAwait(false));
        }

        private void UnSubscribeToEventBus()
        {
            // A null collection compares as false here, just like an empty one, so the loop is
            // skipped in both cases.
            if (Subscriptions?.Count() > 0)
            {
                foreach (ISubscription subscription in Subscriptions)
                {
                    EventBus.Unsubscribe(subscription);
                }
            }
        }

        private void _DecoratedObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Exposes the same wrapped instance through IDecorator; the protected property is the one
        /// that the rest of the class uses.
        /// </summary>
        IRecording IDecorator<IRecording>.DecoratedObject => DecoratedObject;

        #region IRecording passthrough

        /// <summary>
        /// Overrides the base Id so that identity always comes from the wrapped recording.
        /// </summary>
        public override string Id => DecoratedObject.Id;
        public string UserId => DecoratedObject.UserId;
        public string SeriesId => DecoratedObject.SeriesId;
        public DateTime Start => DecoratedObject.Start;
        public DateTime End => DecoratedObject.End;
        public long RuntimeMilliseconds => DecoratedObject.RuntimeMilliseconds;
        public DateTime? AvailableUntil => DecoratedObject.AvailableUntil;
        public LTCType LTCType { get => DecoratedObject.LTCType; set => DecoratedObject.LTCType = value; }
        public string AiringId => DecoratedObject.AiringId;
        public IAiring Airing { get => DecoratedObject.Airing; set => DecoratedObject.Airing = value; }
        public bool? IsAvailable => DecoratedObject.IsAvailable;
        public int RuntimeMinutes => DecoratedObject.RuntimeMinutes;
        public int NumberOfMinutesPassed => DecoratedObject.NumberOfMinutesPassed;
        public int ProgramNumberOfMinutesPassed => DecoratedObject.ProgramNumberOfMinutesPassed;
        public int? RemainingDaysAvailable => DecoratedObject.RemainingDaysAvailable;
        public double PercentageCompleted => DecoratedObject.PercentageCompleted;
        public bool? IsRecordingPlanned => DecoratedObject.IsRecordingPlanned;
        public bool? IsRecordingStarted => DecoratedObject.IsRecordingStarted;
        public bool? IsRecordingNow => DecoratedObject.IsRecordingNow;
        public bool? IsRecordingFinished => DecoratedObject.IsRecordingFinished;
        public bool? CanWatch => DecoratedObject.CanWatch;
        public bool? CanWatchOnTV => DecoratedObject.CanWatchOnTV;
        public bool? IsPartOfSeriesOrGrouping => DecoratedObject.IsPartOfSeriesOrGrouping;

        public TimeSpan? LastViewedPosition { get => DecoratedObject.LastViewedPosition; set => DecoratedObject.LastViewedPosition = value; }

        public bool? Watchable => DecoratedObject.Watchable;

        #endregion

        #region IReceiver<TimeProgressedContext>

        /// <summary>
        /// Routes the explicit interface call to the protected virtual method so that subclasses
        /// can change how messages are handled.
        /// </summary>
        Task IReceiver<TimeProgressedContext>.ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Any exception from the refresh is caught and dropped, so this receiver never reports a
        /// failure to the bus.
        /// </summary>
        protected virtual async Task ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            try
            {
                await RequestStatusRefresh()
                    .ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        public Task RequestStatusRefresh()
        {
            return DecoratedObject.RequestStatusRefresh();
        }

        #region IUpdatableDecoratedObject<IRecording>

        void IUpdatableDecoratedObject<IRecording>.UpdateDecoratedObject(IRecording decoratedObject)
        {
            UpdateDecoratedObject(decoratedObject);
        }

        /// <summary>
        /// Forwards the replacement only when the wrapped object is itself updatable; otherwise
        /// nothing happens. The DecoratedObject reference here is never swapped.
        /// </summary>
        protected virtual void UpdateDecoratedObject(IRecording decoratedObject)
        {
            if(DecoratedObject is IUpdatableDecoratedObject<IRecording> updatableRecording)
            {
                updatableRecording.UpdateDecoratedObject(decoratedObject);
            }
        }

        #endregion
    }
}
