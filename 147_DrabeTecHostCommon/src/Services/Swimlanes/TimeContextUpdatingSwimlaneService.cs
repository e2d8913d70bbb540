/*
 * Keeps the time context and current airing of every channel shown in swimlanes in step with the
 * clock, on top of the base swimlane updating. While resumed, the service is subscribed to
 * TimeProgressedContext messages on the event bus. Each message stores the new time and pushes it
 * to all channels. On resume it also reads the time from ITimeService once any running load has
 * finished. Channels left without a current airing are fetched in one batch request and matched
 * back by channel id.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Time;
using Bellelin.TV.Messages;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using DrabeTec.Host.Common.Models.SwimLanes;
using Bellelin.TV.DomainModelServices.TaskBased;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using Bellelin.TV.DomainModel;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using System.Threading;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using ISubscription = Bellelin.Core.PublishSubscribePattern.ISubscription;

namespace DrabeTec.Host.Common.Services.Swimlanes
{
    public class TimeContextUpdatingSwimlaneService : SwimlaneUpdatingService, IReceiver<TimeProgressedContext>
    {
        #region Fields

        /// <summary>
        /// Last time applied to the channels. It is null until the first resume or message, and
        /// while it is null no channel update runs.
        /// </summary>
        private DateTime? _CurrentTimeContext;
        /// <summary>
        /// Active event bus subscription, or null when not subscribed; it also acts as the flag
        /// that prevents a second subscription.
        /// </summary>
        private ISubscription _EventBusTimeContextSubscription;
        #endregion


        public TimeContextUpdatingSwimlaneService(ISubscriptionManager eventBusSubscriptionManager,
            ITimeService timeService, IAiringService airingService,
            IConverter<ISwimLane, Task<IHostSwimlane>> swimLaneIdToSwimLaneConverter,
            IConverter<IDataEnrichedSwimlaneItem, IHostSwimlaneItem> domainSwimlaneItemToSwimlaneItemIdConverter,
            ISwimLaneService swimLaneService, IInteractiveEventService interactiveEventService,
            IParentalControlManagingService parentalControlManagingService,
            IExceptionReportingService exceptionReportingService)
            : base(swimLaneIdToSwimLaneConverter, domainSwimlaneItemToSwimlaneItemIdConverter, swimLaneService,
                interactiveEventService, parentalControlManagingService, exceptionReportingService)
        {
            EventBusSubscriptionManager = eventBusSubscriptionManager ?? throw new ArgumentNullException(nameof(eventBusSubscriptionManager));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
        }
        #region Properties


        protected ISubscriptionManager EventBusSubscriptionManager { get; }
        protected ITimeService TimeService { get; }
        protected IAiringService AiringService { get; }
        #endregion

        #region Methods


        /// <summary>
        /// The time setup is started after base.OnResume has run and the subscription has begun,
        /// and it waits itself for any unfinished load. All three tasks are then awaited together.
        /// </summary>
        protected override Task OnResume()
        {
            var baseOperation = base.OnResume();
            var subscribeOperation = SubscribeToTimeContextEventBus();

            return Task.WhenAll(SetTimeContextAndCurrentAiringContext(), baseOperation, subscribeOperation);
        }


        /// <summary>
        /// The subscription is removed while paused, so time messages no longer reach this instance
        /// until the next resume subscribes again.
        /// </summary>
        protected override Task OnPause()
        {
            var baseOperation = base.OnPause();
            var unsubscribeOperation = UnsubscribeFromTimeContextEventBus();

            return Task.WhenAll(baseOperation, unsubscribeOperation);
        }


        /// <summary>
        /// Removes the event bus subscription before the base cleanup runs.
        /// </summary>
        protected override void Dispose()
        {
            UnsubscribeFromTimeContextEventBus();

            base.Dispose();
        }


        /// <summary>
        /// A null message is ignored; otherwise its time is stored and applied to the current
        /// swimlanes.
        /// </summary>
        protected virtual Task OnTimeProgressedContextMessageReceived(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            if (message != null)
            {
                return UpdateCurrentTimeContext(message.CurrentTime);
            }

            return Task.CompletedTask;
        }


        /// <summary>
        /// Updates the current airings.
        /// Sets current time context on all channels in all the swimlanes.
        /// If the current airing is currently <see langword="null"/> on any channel, it will be fetched from the backend.
        /// </summary>
        /// <remarks>Note that this may also modify the object in the items list.</remarks>
        private async Task UpdateTimeAndCurrentAiringContext(List<SwimlaneWithItems> localSwimlanes)
        {
            //First update the time and collect all channels without current airing
            var timeContext = _CurrentTimeContext;
            // Without a stored time nothing is pushed. This is the case before any resume or
            // message has set one.
            if (!timeContext.HasValue)
            {
                return;
            }

            // Flattens every swimlane's items into the contained channels. A null swimlane or null
            // item list contributes nothing, and items that are not IChannel, including null ones,
            // are dropped by OfType.
            List<IChannel> channels = localSwimlanes
                .SelectMany(sl => sl?.SwimLaneItems is { } swimLaneItems
                    ? swimLaneItems.Select(slItem => slItem.ContainedItem).OfType<IChannel>().ToList()
                    : new List<IChannel>()).ToList();

            // Channels missing an airing are gathered so that all of them can be fetched in a
            // single GetCurrentAirings call instead of one call per channel.
            var channelsWithoutCurrentAiring = new List<IChannel>();

            // Set Time Context - Collect channels with current airing null
            channels.ForEach(channel =>
                                 {
                                     channel.SetCurrentTimeContext(timeContext);
                                     // CurrentAiring is read after the new time is set, so the
                                     // check reflects whatever state SetCurrentTimeContext left on
                                     // the channel.
                                     if (channel.CurrentAiring == null)
                                     {
                                         channelsWithoutCurrentAiring.Add(channel);
                                     }
                                 });
            
            // Skip if there's no channel with null airing
            if (!channelsWithoutCurrentAiring.Any())
            {
                return;
            }
            
            // Request airings
            var result = await AiringService.GetCurrentAirings(channelsWithoutCurrentAiring).ConfigureAwait(false);
            
            // Skip if response is error
            var airings = result?.Result;
            // A null response, an unsuccessful one, or one without a result list leaves those
            // channels without an airing until a later update.
            if (result == null || !result.IsSuccessful || airings == null)
            {
                return;
            }
            
            // Set the airings in the associated channels
            // Note - order here is not guaranteed!
            foreach (var airing in airings)
            {
                // Airings are matched by channel id because the response order may differ from the
                // request. Example: requesting [B, D] and receiving [D's airing, B's airing] still
                // sets each airing on its own channel. An airing with no channel or an unknown id
                // is skipped, and if a channel id appears twice only the first match gets the
                // airing.
                var channel = channelsWithoutCurrentAiring.FirstOrDefault(channel => channel.Id == airing?.Channel?.Id);
                channel?.SetCurrentAiringContext(airing);
            }
        }


        /// <summary>
        /// Updates the current time context
        /// Updates time context of all channels in all swimlanes
        /// </summary>
        private Task UpdateCurrentTimeContext(DateTime timeContext)
        {
            // The time is stored before the swimlane check, so it is kept even when there are no
            // swimlanes yet.
            _CurrentTimeContext = timeContext;
            // The values are copied into a list so the update works on a snapshot; a null or empty
            // collection ends the update here.
            var localSwimlanes = CurrentSwimlanes.Values?.ToList();
            if (localSwimlanes?.Any() != true)
            {
                return Task.CompletedTask;
            }
            
            return UpdateTimeAndCurrentAiringContext(localSwimlanes);
        }


        private void SetCurrentTimeContext()
        {
            _CurrentTimeContext = TimeService.GetCurrentTime();
        }


        private async Task SetTimeContextAndCurrentAiringContext()
        {
            // If populating is still ongoing we should wait until it is finised, otherwise the content will not be updated
            var operation = LoadOperationTask;
            if (operation != null && !operation.IsCompleted)
            {
                await operation.ConfigureAwait(false);
            }
            
            // Reads the clock directly instead of waiting for the next time message, replacing any
            // time stored before the pause.
            SetCurrentTimeContext();
            
            var localSwimlanes = CurrentSwimlanes.Values?.ToList();
            if (localSwimlanes?.Any() != true)
            {
                return;
            }
            
            await UpdateTimeAndCurrentAiringContext(localSwimlanes).ConfigureAwait(false);
        }


        private async Task SubscribeToTimeContextEventBus()
        {
            // Subscribing only when no subscription is held stops repeated resumes from
            // registering this receiver twice.
            if (_EventBusTimeContextSubscription == null)
            {
                var subscription =
                    await EventBusSubscriptionManager.Subscribe<TimeProgressedContext>(this).ConfigureAwait(false);
                
                _EventBusTimeContextSubscription = subscription;
            }
        }


        private async Task UnsubscribeFromTimeContextEventBus()
        {
            if (_EventBusTimeContextSubscription != null)
            {
                await EventBusSubscriptionManager.Unsubscribe(_EventBusTimeContextSubscription).ConfigureAwait(false);
                // Cleared only after the unsubscribe completes, so the next resume can subscribe
                // again.
                _EventBusTimeContextSubscription = null;
            }
        }

        #endregion


        #region IReceiver<TimeProgressedContext> Members


        /// <summary>
        /// Delivery from the event bus goes through the protected virtual handler, so a subclass
        /// can change how time messages are handled.
        /// </summary>
        Task IReceiver<TimeProgressedContext>.ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            return OnTimeProgressedContextMessageReceived(message, cancellationToken);
        }


        #endregion
    }
}
