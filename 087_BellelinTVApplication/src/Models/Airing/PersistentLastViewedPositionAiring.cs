/*
 * Wraps an airing so that its last viewed position is cached locally, loaded once from a provider,
 * written to storage and published on an event bus when set, and updated from bus messages about
 * the same airing. The constructor starts the asynchronous load and the bus subscription without
 * waiting for either. Dispose removes the stored subscriptions. The private setter blocks on the
 * load task before comparing values, so a load that finishes late cannot overwrite a value set in
 * the meantime. Each change to the cached field through the setter, the load or a matching message
 * raises a property change notification for LastViewedPosition.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModelServices;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using IPublisher = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IPublisher;
using ISubscription = Bellelin.Core.PublishSubscribePattern.ISubscription;

namespace Bellelin.TV.Application.Models.Airing
{
    public class PersistentLastViewedPositionAiring : DomainModel.AiringDecorator, IReceiver<LastViewedPositionChangedContext<Messages.Model.Airing>>
    {
        private readonly ISubscriptionManager _SubscriptionManager;
        private readonly IPublisher _Publisher;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly IConverter<DomainModel.IAiring, Messages.Model.Airing> _DomainToMessageAiringConverter;
        /// <summary>
        /// Started once in the constructor and waited on synchronously by the private setter; never
        /// replaced afterwards.
        /// </summary>
        private Task _RetrieveLastViewedPositionTask;
        /// <summary>
        /// Null means no position is known yet; this field is what the LastViewedPosition getter
        /// returns.
        /// </summary>
        private TimeSpan? _LastViewedPosition;

        /// <summary>
        /// Holds the tokens returned by the subscription manager so that Dispose can hand each one
        /// back to Unsubscribe.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        public PersistentLastViewedPositionAiring(DomainModel.IAiring decoratedObject, ISubscriptionManager subscriptionManager, IPublisher publisher, 
            ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider,
            IConverter<DomainModel.IAiring, Messages.Model.Airing> domainToMessageAiringConverter)
            : base(decoratedObject)
        {
            _SubscriptionManager = subscriptionManager ?? throw new ArgumentNullException(nameof(subscriptionManager));
            _Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _DomainToMessageAiringConverter = domainToMessageAiringConverter ?? throw new ArgumentNullException(nameof(domainToMessageAiringConverter));

            // Neither call is awaited here, so the constructor returns while the load and the
            // subscription are still pending.
            _RetrieveLastViewedPositionTask = LoadLastViewedPosition();
            SubscribeToEventBus();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            UnSubscribeToEventBus();
        }

        /// <summary>
        /// The constructor does not wait for this method; the subscription is added to
        /// Subscriptions only when the manager's task completes.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            ICollection<ISubscription> subscriptions = Subscriptions;
            subscriptions.Add(await _SubscriptionManager.Subscribe<LastViewedPositionChangedContext<Messages.Model.Airing>>(this).ConfigureAwait(false));
        }

        private void UnSubscribeToEventBus()
        {
            // With a null collection the null-conditional gives null, the comparison with 0 is
            // false, and the loop is skipped.
            if (Subscriptions?.Count() > 0)
            {
                foreach (ISubscription subscription in Subscriptions)
                {
                    _SubscriptionManager.Unsubscribe(subscription);
                }
            }
        }

        /// <summary>
        /// Explicit interface member forwarding to the protected virtual method, so subclasses can
        /// override the handling.
        /// </summary>
        Task IReceiver<LastViewedPositionChangedContext<Messages.Model.Airing>>.ReceiveMessage(LastViewedPositionChangedContext<Messages.Model.Airing> message, CancellationToken? cancellationToken) => ReceiveMessage(message, cancellationToken);

        protected virtual Task ReceiveMessage(LastViewedPositionChangedContext<Messages.Model.Airing> context, CancellationToken? cancellationToken)
        {
            Messages.Model.Airing message = context.Model;
            // Every LastViewedPositionChanged message reaches this receiver, including ones this
            // instance published itself; only a message whose Id matches this airing's Id is
            // applied.
            if (message.Id == base.Id) //airing message that it is sending updated
            {
                // Applied directly, without waiting for the load task and without writing to
                // storage or republishing.
                _LastViewedPosition = context.LastViewedPosition;

                this.OnPropertyChanged(nameof(PersistentLastViewedPositionAiring.LastViewedPosition));
            }

            // Handling is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        private async Task LoadLastViewedPosition()
        {
            try
            {
                IDomainModelResult<IStreamPosition> lastViewedPositionResult = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);
                if (lastViewedPositionResult.IsSuccessful)
                {
                    // A successful result whose Result is null sets the position to null.
                    var lastViewedPosition = lastViewedPositionResult.Result?.Position;
                    // Notifies only when the loaded value differs from what the field holds at
                    // that moment.
                    if (_LastViewedPosition != lastViewedPosition)
                    {
                        _LastViewedPosition = lastViewedPosition;

                        this.OnPropertyChanged(nameof(PersistentLastViewedPositionAiring.LastViewedPosition));
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads the property after the field has been assigned, so it stores the new value;
        /// callers do not await the returned task.
        /// </summary>
        private Task PersistLastViewedPosition() => _LastViewedPositionStorage.SetLastViewedPosition(this, this.LastViewedPosition);

        /// <summary>
        /// The getter returns the cached field without asking the provider; the setter goes through
        /// the private overload.
        /// </summary>
        protected override TimeSpan? LastViewedPosition
        {
            get
            {
                return _LastViewedPosition;
            }
            set
            {
                // Because value is TimeSpan?, this call resolves to the private
                // SetLastViewedPosition(TimeSpan?, bool) overload and not to the protected
                // TimeSpan override.
                this.SetLastViewedPosition(value);
            }
        }

        /// <summary>
        /// Starts the storage write and the publish together and completes when both have finished;
        /// it leaves the cached field unchanged and raises no notification itself.
        /// </summary>
        protected override Task SetLastViewedPosition(TimeSpan lastViewedPosition)
        {
            Task setLastViewedPositionTaskInStorage = _LastViewedPositionStorage.SetLastViewedPosition(this, lastViewedPosition);
            
            Messages.Model.Airing convertedAiring = _DomainToMessageAiringConverter.Convert(this);

            var publishTask = _Publisher.Publish(new LastViewedPositionChangedContext<Messages.Model.Airing>
                                        {
                                            LastViewedPosition = lastViewedPosition,
                                            Model = convertedAiring
                                        });

            return Task.WhenAll(setLastViewedPositionTaskInStorage, publishTask); 
        }

        /// <summary>
        /// Queries the provider on every call, bypassing the cached field; a null result or a null
        /// Result gives null.
        /// </summary>
        protected override async Task<TimeSpan?> GetLastViewedPosition()
        {
            IDomainModelResult<IStreamPosition> result = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);

            return result?.Result?.Position;
        }
        
        private void SetLastViewedPosition(TimeSpan? value, bool persist = true)
        {
            // The load swallows its own exceptions, so provider failures do not surface from this
            // wait.
            _RetrieveLastViewedPositionTask.GetAwaiter().GetResult(); // making sure that lastViewedPosition is set and is not overwritten later by the awaited task.

            // Equal values, including two nulls, return early with no notification, storage write
            // or publish.
            if (_LastViewedPosition == value)
                return;

            _LastViewedPosition = value;
            this.OnPropertyChanged(nameof(PersistentLastViewedPositionAiring.LastViewedPosition));

            if (persist)
                PersistLastViewedPosition();

            // For example, setting 00:12:30 caches 12:30, raises the notification, writes 12:30 to
            // storage and publishes a context carrying 12:30 with the converted airing.
            Messages.Model.Airing convertedAiring = _DomainToMessageAiringConverter.Convert(this);

            LastViewedPositionChangedContext<Messages.Model.Airing> context = new LastViewedPositionChangedContext<Messages.Model.Airing>
            {
                LastViewedPosition = _LastViewedPosition,
                Model = convertedAiring
            };

            this._Publisher.Publish(context);
        }
    }
}
