/*
 * Wraps an airing so that its last viewed position is loaded from a provider, written to storage
 * and kept in step with other instances over a publish/subscribe bus, while every other airing
 * member is passed through to the wrapped object. Construction starts an asynchronous load and a
 * subscription at once; the load's task is kept so that a later set of LastViewedPosition waits
 * for it first. A local set raises PropertyChanged, persists the value and publishes a message
 * holding the converted airing and the new position. Incoming messages for the same Id update the
 * field and raise PropertyChanged without persisting or publishing.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Models.Airing
{
    public class PersistentLastViewedPositionAiring : IAiring, IDecoratorPattern<IAiring>, IReceiver<LastViewedPositionChangedContext<Messages.Model.Airing>>
    {
        private readonly IAiring _DecoratedObject;
        private readonly ISubscriptionManager _SubscriptionManager;
        private readonly IPublisher _Publisher;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly IConverter<IAiring, Messages.Model.Airing> _DomainToMessageAiringConverter;
        /// <summary>
        /// Holds the subscriptions handed back by the subscription manager so the finalizer can
        /// unsubscribe them; it stays empty until the asynchronous subscribe completes.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        public PersistentLastViewedPositionAiring(
            IAiring decoratedObject,
            ISubscriptionManager subscriptionManager,
            IPublisher publisher,
            ILastViewedPositionStorage lastViewedPositionStorage, 
            ILastViewedPositionProvider lastViewedPositionProvider, 
            IConverter<IAiring, Messages.Model.Airing> domainToMessageAiringConverter)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _SubscriptionManager = subscriptionManager ?? throw new ArgumentNullException(nameof(subscriptionManager));
            _Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _DomainToMessageAiringConverter = domainToMessageAiringConverter ?? throw new ArgumentNullException(nameof(domainToMessageAiringConverter));

            // Re-raises each event of the wrapped airing with this decorator as sender, so
            // listeners attached here see the decorator rather than the inner object.
            _DecoratedObject.PropertyChanged += (sender, args) => PropertyChanged?.Invoke(this, args);
            // The stored task is what SetLastViewedPosition blocks on before it compares or writes
            // the field.
            _RetrieveLastViewedPositionTask = LoadLastViewedPosition();
            SubscribeToEventBus();
        }

        ~PersistentLastViewedPositionAiring()
        {
            // Unsubscribes every subscription collected so far when the garbage collector
            // finalizes this instance.
            UnSubscribeToEventBus();
        }

        private async void SubscribeToEventBus()
        {
            // The subscription is added only after the manager's task completes, possibly on a
            // thread-pool thread because of ConfigureAwait(false); the constructor does not wait
            // for it since the method is async void.
            Subscriptions.Add(await _SubscriptionManager.Subscribe<LastViewedPositionChangedContext<Messages.Model.Airing>>(this).ConfigureAwait(false));
        }

        private void UnSubscribeToEventBus()
        {
            // An empty list skips the loop; the null check covers an override of Subscriptions
            // that returns null.
            if (Subscriptions != null && Subscriptions.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _SubscriptionManager.Unsubscribe(subscription);
                }
            }
        }

        /// <summary>
        /// The explicit interface member forwards to the protected virtual overload so subclasses
        /// can change how messages are handled.
        /// </summary>
        Task IReceiver<LastViewedPositionChangedContext<Messages.Model.Airing>>.ReceiveMessage(
            LastViewedPositionChangedContext<Messages.Model.Airing> message,
            CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(
            LastViewedPositionChangedContext<Messages.Model.Airing> context,
            CancellationToken? cancellationToken)
        {
            // Messages for other airings are ignored; only a matching Id updates this instance.
            if (context.Model.Id == Id)
            {
                // The field is written directly instead of through the setter, so a received
                // change is neither persisted nor published again; there is no equality check, so
                // PropertyChanged is raised even when the value is unchanged.
                _LastViewedPosition = context.LastViewedPosition;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));
            }

            return Task.FromResult((object)null);
        }

        #region DecoratedProperties/Methods
        IAiring IDecoratorPattern<IAiring>.DecoratedObject => _DecoratedObject;

        private TimeSpan? _LastViewedPosition;
        private Task _RetrieveLastViewedPositionTask;

        private async Task LoadLastViewedPosition()
        {
            // Passes this decorator to the provider; an exception here is not caught and is
            // rethrown by the next set of LastViewedPosition.
            var lastViewedPosition = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);

            // An unsuccessful result leaves the position as it is and raises no event.
            if (lastViewedPosition.IsSuccessful)
            {
                // A null Result yields a null position. Example: field null, provider returns
                // 00:12:30, so the field becomes 00:12:30 and one PropertyChanged is raised.
                var streamPosition = lastViewedPosition.Result?.Position;
                // A message handled before the load finishes may already have set the field; equal
                // values skip a duplicate event, otherwise the loaded value replaces the received
                // one.
                if (_LastViewedPosition == streamPosition)
                    return;

                _LastViewedPosition = streamPosition;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));
            }
        }

        private Task PersistLastViewedPosition()
        {
            return _LastViewedPositionStorage.SetLastViewedPosition(this, LastViewedPosition);
        }

        public DateTime Start => _DecoratedObject.Start;

        public DateTime End => _DecoratedObject.End;

        public bool? IsHD => _DecoratedObject.IsHD;

        public TimeSpan? LastViewedPosition
        {
            get => _LastViewedPosition;
            // Every public set persists and publishes; the persist flag is only reachable through
            // the private method.
            set => SetLastViewedPosition(value, true);
        }

        private void SetLastViewedPosition(TimeSpan? value, bool persist = true)
        {
            // Blocks the caller until the initial load has finished, so the load cannot later
            // overwrite this write; a faulted load rethrows its exception here.
            _RetrieveLastViewedPositionTask.GetAwaiter().GetResult();

            // Setting the current value again, null over null included, does nothing: no event, no
            // storage call and no message.
            if (_LastViewedPosition == value)
                return;

            _LastViewedPosition = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));

            if (persist)
            {
                // The storage task is not awaited, so the message below is published before
                // storage completes.
                PersistLastViewedPosition();
            }

            // The message carries this airing converted to its message model, whose Id is what
            // receiving instances compare against their own.
            var message = new LastViewedPositionChangedContext<Messages.Model.Airing>
            {
                LastViewedPosition = _LastViewedPosition,
                Model = _DomainToMessageAiringConverter.Convert(this)
            };
            
            _Publisher.Publish(message);
        }

        public ulong MinutesProgressed => _DecoratedObject.MinutesProgressed;

        public IProgram Program => _DecoratedObject.Program;

        public IChannel Channel => _DecoratedObject.Channel;

        public IAiring Previous => _DecoratedObject.Previous;

        public IAiring Next => _DecoratedObject.Next;

        public bool IsAiringNow => _DecoratedObject.IsAiringNow;

        public bool? CanScheduleForRecording => _DecoratedObject.CanScheduleForRecording;

        public bool? CanUnscheduleForRecording => _DecoratedObject.CanUnscheduleForRecording;

        public bool? CanScheduleForSeriesRecording => _DecoratedObject.CanScheduleForSeriesRecording;

        public bool? CanUnscheduleForSeriesRecording => _DecoratedObject.CanUnscheduleForSeriesRecording;

        public bool? CanWatch => _DecoratedObject.CanWatch;

        public bool? CanWatchOnTV => _DecoratedObject.CanWatchOnTV;

        public bool? CanReplay => _DecoratedObject.CanReplay;

        bool? IAiring.IsEligibleForReplay => _DecoratedObject.IsEligibleForReplay;

        DateTime? IAiring.ReplayableUntil => _DecoratedObject.ReplayableUntil;

        public bool? CanReplayOnTV => _DecoratedObject.CanReplayOnTV;

        public bool? IsScheduledForRecording
        {
            get => _DecoratedObject.IsScheduledForRecording;
            set => _DecoratedObject.IsScheduledForRecording = value;
        }

        public bool? IsScheduledForSeriesRecording
        {
            get => _DecoratedObject.IsScheduledForSeriesRecording;
            set => _DecoratedObject.IsScheduledForSeriesRecording = value;
        }

        string IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Protected virtual so subclasses can change the Id used both for message matching and for
        /// string equality; by default it reads the wrapped airing's Id.
        /// </summary>
        protected virtual string Id => ((IIdentifiable<string>) _DecoratedObject).Id;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool BelongsToChannel(IChannel channel)
        {
            return _DecoratedObject.BelongsToChannel(channel);
        }

        [Obsolete("2018/11/21: Use method through the IAiring interface.")]
        public Task RequestStatusRefresh()
        {
            // Routes through the explicit IAiring implementation, which delegates to the wrapped
            // airing.
            return ((IAiring)this).RequestStatusRefresh();
        }

        Task IAiring.RequestStatusRefresh()
        {
            return _DecoratedObject.RequestStatusRefresh();
        }

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id makes the result false for any argument, including null.
            return Id?.Equals(other) == true;
        }
        #endregion
    }
}
