/*
 * Keeps the swimlanes shown on screen in step with the live objects behind them and republishes
 * them to subscribers as host models. The base service's hooks arrive here: OnSwimlaneUpdate adds,
 * replaces or removes entries in CurrentSwimlanes, and HookEventListener subscribes to the items,
 * channels and current airings inside them. Any update goes through PostSwimlanes. Property-driven
 * updates only restart a one-shot timer, so a burst of changes publishes once. Other updates
 * convert immediately and raise ShowSwimlanes. OnResume subscribes to parental-control changes,
 * and OnPause and Dispose wait for a running load before unhooking every listener.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Services;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using Bellelin.TV.Client.Models;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Swimlanes.Interfaces;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;

namespace DrabeTec.Host.Common.Services.Swimlanes
{
    /// <inheritdoc cref="ISwimlaneUpdatingService"/>
    public class SwimlaneUpdatingService : BaseSwimlaneService, ISwimlaneUpdatingService
    {
        #region Fields

        /// <summary>
        /// Delay in milliseconds before the throttled publish. Each property-driven change restarts
        /// it, so five changes 100 ms apart produce one ShowSwimlanes raise 300 ms after the last
        /// change.
        /// </summary>
        private const int _ThrottleInterval = 300;

        /// <summary>
        /// One-shot timer. PostSwimlanes arms it, UnHookAllEventListeners disarms it, and its
        /// callback publishes the whole CurrentSwimlanes state.
        /// </summary>
        private readonly Timer _SwimlaneUpdatesTimer;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SwimlaneUpdatingService"/> class.
        /// </summary>
        /// <param name="swimLaneIdToSwimLaneConverter">The <see cref="ISwimLane"/> => <see cref="DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane"/> converter.</param>
        /// <param name="domainSwimlaneItemToSwimlaneItemIdConverter">The <see cref="IDataEnrichedSwimlaneItem"/> => <see cref="DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlaneItem"/> converter.</param>
        /// <param name="swimLaneService">The <see cref="ISwimLaneService"/> Service that handles the interactions with  the swimlane SDK.</param>
        /// <param name="interactiveEventService">Service responsible for the Interactive Events.</param>
        /// <param name="parentalControlManagingService">Service responsible for the parental control</param>
        /// <param name="exceptionReportingService">Instance of <see cref="IExceptionReportingService"/> .</param>
        public SwimlaneUpdatingService(
            IConverter<ISwimLane, Task<IHostSwimlane>> swimLaneIdToSwimLaneConverter,
            IConverter<IDataEnrichedSwimlaneItem, IHostSwimlaneItem> domainSwimlaneItemToSwimlaneItemIdConverter,
            ISwimLaneService swimLaneService,
            IInteractiveEventService interactiveEventService,
            IParentalControlManagingService parentalControlManagingService,
            IExceptionReportingService exceptionReportingService)
            : base(swimLaneService, interactiveEventService, parentalControlManagingService, exceptionReportingService)
        {
            this.SwimlaneIdToSwimlaneConverter = swimLaneIdToSwimLaneConverter ?? throw new ArgumentNullException(nameof(swimLaneIdToSwimLaneConverter));
            this.DomainSwimlaneItemToSwimlaneItemIdConverter = domainSwimlaneItemToSwimlaneItemIdConverter ?? throw new ArgumentNullException(nameof(domainSwimlaneItemToSwimlaneItemIdConverter));
            // Keyed by the swimlane's position index. OnShowSwimlanesChanged sorts by this key to
            // get the display order.
            this.CurrentSwimlanes = new ThreadSafeDictionary<int, SwimlaneWithItems>();
            // Keyed by channel Id, this holds the airing whose PropertyChanged this service
            // subscribed to. The listener can then be removed after the channel's CurrentAiring
            // has already moved on.
            this.CurrentAiringsWithListener = new ThreadSafeDictionary<string, IAiring>();
            // Created stopped, with an infinite due time and period, so nothing fires until
            // PostSwimlanes arms it.
            this._SwimlaneUpdatesTimer = new Timer(this.OnTimerElapsed, null, Timeout.Infinite, Timeout.Infinite);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the currently assigned current airings.
        /// </summary>
        protected IConcurrentDictionary<string, IAiring> CurrentAiringsWithListener { get; }

        /// <summary>
        /// Gets a dictionary containing the <see cref="SwimlaneWithItems"/> that are currently on the screen.
        /// </summary>
        protected IConcurrentDictionary<int, SwimlaneWithItems> CurrentSwimlanes { get; }

        /// <summary>
        /// Gets the <see cref="ISwimLane"/> to <see cref="DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane"/> converter.
        /// </summary>
        protected IConverter<ISwimLane, Task<IHostSwimlane>> SwimlaneIdToSwimlaneConverter { get; }

        /// <summary>
        /// Gets the <see cref="IDataEnrichedSwimlaneItem"/> to <see cref="DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlaneItem"/> converter.
        /// </summary>
        protected IConverter<IDataEnrichedSwimlaneItem, IHostSwimlaneItem> DomainSwimlaneItemToSwimlaneItemIdConverter { get; }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the banner is ready to be shown.
        /// </summary>
        protected event EventHandler<ShowBannerSwimlaneEventArgs> ShowBannerEvent;

        /// <summary>
        /// Occurs when the swimlanes are ready to be shown.
        /// </summary>
        protected event EventHandler<ShowSwimlanesEventArgs> ShowSwimlanesEvent;

        /// <summary>
        /// Occurs when the home screen is ready.
        /// </summary>
        protected event EventHandler NotifyHomeScreenReadyEvent;

        #endregion

        #region Methods

        /// <inheritdoc />
        protected override async Task LoadSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken = null)
        {
            await base.LoadSwimlanes(swimlanes, cancellationToken).ConfigureAwait(false);
            // Raised only after the base load has completed, so subscribers see the loaded state.
            this.NotifyHomeScreenReadyEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        protected override Task ReloadSwimLanes(IList<ISwimLane> newSwimlanes, CancellationToken? cancellationToken = null)
        {
            // Detaches listeners from the old items and stops a pending publish before the base
            // reload replaces the swimlanes.
            this.UnHookAllEventListeners();
            return base.ReloadSwimLanes(newSwimlanes, cancellationToken);
        }

        /// <inheritdoc />
        protected virtual Task OnResume()
        {
            // Each call adds one subscription, so each OnResume is meant to be paired with an
            // OnPause that removes it.
            this.ParentalControlManagingService.NotifyParentalControlChanged += this.OnParentalControlStatusChanged;
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        protected virtual async Task OnPause()
        {
            this.ParentalControlManagingService.NotifyParentalControlChanged -= this.OnParentalControlStatusChanged;

            // Waits for a running load so that listeners it hooks are removed by the unhook below.
            if (this.LoadOperationTask != null && !this.LoadOperationTask.IsCompleted)
            {
                await this.LoadOperationTask.ConfigureAwait(false);
            }

            this.UnHookAllEventListeners();
        }

        private void UnHookAllEventListeners()
        {
            this._SwimlaneUpdatesTimer.Change(Timeout.Infinite, Timeout.Infinite);
            // ToList takes a snapshot, so handlers can change the dictionary while listeners are
            // being removed.
            this.CurrentSwimlanes.Values?.ToList()?.ForEach(this.UnhookSwimlaneEventListeners);
        }

        private void UnhookSwimlaneEventListeners(SwimlaneWithItems swimlane)
        {
            // Removes the swimlane-level listener that drives SwimlanePropertyChanged.
            if (swimlane?.ContainedItem is INotifyPropertyChanged swimShane)
            {
                swimShane.PropertyChanged -= this.SwimlanePropertyChanged;
            }

            List<IDataEnrichedSwimlaneItem> swimlaneItems = swimlane?.SwimLaneItems?.ToList();
            if (swimlaneItems == null || !swimlaneItems.Any())
            {
                return;
            }

            swimlaneItems.ForEach(this.UnhookSwimlaneItemEventListener);
        }

        private void UnhookSwimlaneItemEventListener(IDataEnrichedSwimlaneItem swimlaneItem)
        {
            if (swimlaneItem is INotifyPropertyChanged enrichedItem)
            {
                enrichedItem.PropertyChanged -= this.SwimlaneItemPropertyChanged;
            }

            // The wrapped item may raise change notifications itself, separately from its enriched
            // wrapper.
            ISwimLaneItem swimlaneChanel = swimlaneItem?.ContainedItem;
            if (swimlaneChanel is INotifyPropertyChanged swimlaneChanelPropertyChanged)
            {
                swimlaneChanelPropertyChanged.PropertyChanged -= this.SwimlaneItemPropertyChanged;
            }

            // For channels, listeners may sit on two airings. One is the airing recorded in
            // CurrentAiringsWithListener and the other is the channel's present CurrentAiring.
            // Both are detached, and the tracking entry is dropped.
            if (swimlaneChanel is IChannel swimlaneLiveTv)
            {
                IAiring previousCurrentAiring = swimlaneLiveTv.CurrentAiring;
                if (this.CurrentAiringsWithListener.TryRemove(swimlaneLiveTv.Id, out IAiring currentAiringWithListener) &&
                    currentAiringWithListener != null)
                {
                    currentAiringWithListener.PropertyChanged -= this.SwimlaneItemPropertyChanged;
                }

                if (previousCurrentAiring != null)
                {
                    previousCurrentAiring.PropertyChanged -= this.SwimlaneItemPropertyChanged;
                }
            }
        }

        /// <inheritdoc />
        protected override void HookEventListener(IDataEnrichedSwimlaneItem swimlaneItem)
        {
            // Mirrors UnhookSwimlaneItemEventListener. It attaches to the enriched item, its
            // contained item and, for channels, the current airing.
            if (swimlaneItem is INotifyPropertyChanged enrichedSwimlaneItem)
            {
                enrichedSwimlaneItem.PropertyChanged += this.SwimlaneItemPropertyChanged;
            }

            ISwimLaneItem swimlaneChanel = swimlaneItem?.ContainedItem;
            if (swimlaneChanel is INotifyPropertyChanged swimlaneChanelPropertyChanged)
            {
                swimlaneChanelPropertyChanged.PropertyChanged += this.SwimlaneItemPropertyChanged;
            }

            if (swimlaneChanel is IChannel swimLaneLiveTv)
            {
                this.AddCurrentAiringListener(swimLaneLiveTv.Id, swimLaneLiveTv.CurrentAiring);
            }
        }

        private void AddCurrentAiringListener(string channelItemId, IAiring currentAiring)
        {
            // If the channel already has an entry, the update lambda detaches the old airing
            // before storing the new one. When the same airing is passed again, it is detached and
            // then reattached below, so it ends with exactly one subscription.
            this.CurrentAiringsWithListener.AddOrUpdate(
                channelItemId,
                currentAiring,
                (key, oldValue) =>
                {
                    if (oldValue != null)
                    {
                        oldValue.PropertyChanged -= this.SwimlaneItemPropertyChanged;
                    }

                    return currentAiring;
                });

            // A null airing is still stored for the channel, but nothing is subscribed.
            if (currentAiring != null)
            {
                currentAiring.PropertyChanged += this.SwimlaneItemPropertyChanged;
            }
        }

        /// <inheritdoc/>
        protected override void SwimlanePropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // A change to ShouldShowIfEmpty can decide whether an empty lane is kept, so the lane
            // is refilled instead of just republished.
            if (args.PropertyName == nameof(ISwimLane.ShouldShowIfEmpty))
            {
                ISwimLane swimlane = sender as ISwimLane;
                if (swimlane != null)
                {
                    // Looks up the entry by swimlane Id over a snapshot. If there is no match, the
                    // default pair has a null Value and the method returns.
                    KeyValuePair<int, SwimlaneWithItems> swimlaneIdIndex = this.CurrentSwimlanes.ToArray().FirstOrDefault(kvp => kvp.Value?.ContainedItem.Id == swimlane.Id);

                    SwimlaneWithItems localSwimlane = swimlaneIdIndex.Value;
                    if (localSwimlane == null)
                    {
                        return;
                    }

                    // Old item listeners are removed first because FillItemsAndPostSwimlane hooks
                    // the refilled items again. Its task is not awaited, so this handler returns
                    // before the refill ends.
                    this.UnhookSwimlaneEventListeners(localSwimlane);
                    this.FillItemsAndPostSwimlane(swimlane, swimlaneIdIndex.Key, false, true, CancellationToken.None);

                    return;
                }
            }

            // Any other property change, or a sender that is not an ISwimLane, only schedules a
            // throttled republish of the current state.
            this.PostSwimlanes(this.CurrentSwimlanes, true);
        }

        /// <summary>
        /// This is an async void event handler. Any exception is caught and reported here, because
        /// otherwise it would escape to the caller's context with no task to observe it.
        /// </summary>
        private async void SwimlaneItemPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            try
            {
                // An airing that becomes replayable may gain an interactive event. The task is
                // started without being awaited.
                if (sender is IAiring && args.PropertyName == nameof(IAiring.CanReplay))
                {
                    this.FillInInteractiveEvent((IAiring)sender);
                }
                else if (sender is IChannel channel && args.PropertyName == nameof(IChannel.CurrentAiring))
                {
                    // The channel switched airings. The listener moves to the new airing, then
                    // visibility metadata and the interactive event are refreshed for it.
                    this.AddCurrentAiringListener(channel.Id, channel.CurrentAiring);

                    await this.FillMetadataVisibilityForUpdatedItem(sender).ConfigureAwait(false);
                    this.FillInInteractiveEvent(channel.CurrentAiring);
                }
                else if (sender is IRecording && args.PropertyName == nameof(IRecording.Airing))
                {
                    await this.FillMetadataVisibilityForUpdatedItem(sender).ConfigureAwait(false);
                }

                // Every change that reaches this handler, matched or not, ends in a throttled
                // republish.
                await this.PostSwimlanes(this.CurrentSwimlanes, true).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                this.ExceptionReportingService.LogException(e, nameof(SwimlaneUpdatingService), nameof(this.SwimlaneItemPropertyChanged), ReportingOrigin.CommonHost);
            }
        }

        private void OnTimerElapsed(object state)
        {
            // The timer callback is synchronous, so the returned task is not awaited.
            this.OnShowSwimlanesChanged(this.CurrentSwimlanes);
        }

        /// <summary>
        /// Builds the <see cref="ShowSwimlanesEventArgs"/> event content and notifies event listeners.
        /// </summary>
        /// <param name="swimlaneDictionary">The <see cref="SwimlaneWithItems"/>.</param>
        protected virtual async Task OnShowSwimlanesChanged(IConcurrentDictionary<int, SwimlaneWithItems> swimlaneDictionary)
        {
            // Takes a snapshot, so later changes to the dictionary do not affect this publish.
            KeyValuePair<int, SwimlaneWithItems>[] currentSwimlanes = swimlaneDictionary?.ToArray();
            if (currentSwimlanes == null)
            {
                return;
            }

            // make copy of the values
            List<SwimlaneWithItems> orderedCurrentSwimlanes = currentSwimlanes
                .OrderBy(entry => entry.Key)
                .Select(entry => entry.Value)
                .ToList();

            // convert the swimlanes according to the current dictionary state
            List<Task<IHostSwimlane>> convertTasks = orderedCurrentSwimlanes.Select(this.ConvertSwimlane).ToList();
            // All lanes convert concurrently. Reading Result afterwards does not block because
            // every task has completed.
            await Task.WhenAll(convertTasks).ConfigureAwait(false);

            // only retrieve the converted tasks that were converted to a host model
            List<IHostSwimlane> hostSwimlanes = convertTasks
                .Select(task => task.Result)
                .Where(swimlane => swimlane != null)
                .ToList();

            this.ShowSwimlanesEvent?.Invoke(this, new ShowSwimlanesEventArgs(hostSwimlanes));
        }

        /// <inheritdoc />
        protected override async Task OnBannerSwimlaneUpdate(SwimlaneWithItems bannerHostSwimlane)
        {
            // Converts the base class's CurrentBannerSwimlane and raises ShowBanner with the
            // result, which may be null.
            IHostSwimlane hostSwimlane = await this.ConvertSwimlane(this.CurrentBannerSwimlane).ConfigureAwait(false);
            this.ShowBannerEvent?.Invoke(this, new ShowBannerSwimlaneEventArgs(hostSwimlane));
        }

        /// <inheritdoc />
        protected override Task OnSwimlaneUpdate(int swimLaneIndex, SwimlaneWithItems swimLane, bool fromPropertyChanged, bool addEmptySwimlanes = false)
        {
            // This is the same dictionary instance, so the changes below go straight into
            // CurrentSwimlanes.
            IConcurrentDictionary<int, SwimlaneWithItems> currentSwimlanesCopy = this.CurrentSwimlanes;
            SwimlaneWithItems localSwimlane = swimLane;

            List<IDataEnrichedSwimlaneItem> swimlaneItems = localSwimlane?.SwimLaneItems?.ToList();
            // Matches by swimlane Id, not by index. A lane already shown keeps its stored key even
            // if swimLaneIndex differs.
            KeyValuePair<int, SwimlaneWithItems> swimlaneIdIndex = currentSwimlanesCopy.ToArray()
                .FirstOrDefault(swimlane => swimlane.Value?.ContainedItem.Id == localSwimlane?.ContainedItem.Id);

            int swimlaneId = swimlaneIdIndex.Key;
            SwimlaneWithItems currentSwimlane = swimlaneIdIndex.Value;

            // True when the lane has no items and ShouldShowIfEmpty is not true. A null value also
            // counts as hidden.
            bool isEmptyAndHidden = (swimlaneItems == null || !swimlaneItems.Any()) &&
                localSwimlane?.ContainedItem?.ShouldShowIfEmpty != true;

            bool didUpdateSucceed = true;
            // An existing lane is removed when empty and hidden, otherwise replaced. TryUpdate
            // only succeeds if the entry is still currentSwimlane, so a concurrent replacement
            // makes this update fail.
            if (currentSwimlane != null)
            {
                if (isEmptyAndHidden)
                {
                    didUpdateSucceed = currentSwimlanesCopy.TryRemove(swimlaneId, out _);
                }
                else
                {
                    didUpdateSucceed = currentSwimlanesCopy.TryUpdate(swimlaneId, localSwimlane, currentSwimlane);
                }
            }
            else if (!addEmptySwimlanes && isEmptyAndHidden)
            {
                didUpdateSucceed = false;
            }
            else
            {
                // TryAdd fails if another lane already occupies swimLaneIndex, and then nothing is
                // published.
                didUpdateSucceed = currentSwimlanesCopy.TryAdd(swimLaneIndex, localSwimlane);
            }

            // Publishes only when the dictionary actually changed.
            if (didUpdateSucceed)
            {
                return this.PostSwimlanes(currentSwimlanesCopy, fromPropertyChanged);
            }

            return Task.CompletedTask;
        }

        private Task PostSwimlanes(IConcurrentDictionary<int, SwimlaneWithItems> currentSwimlanes, bool fromPropertyChanged)
        {
            // Property-driven updates restart the single-shot timer instead of converting now. The
            // timer callback then publishes whatever state exists when it fires.
            if (fromPropertyChanged)
            {
                this._SwimlaneUpdatesTimer.Change(_ThrottleInterval, Timeout.Infinite);
                return Task.CompletedTask;
            }

            return this.OnShowSwimlanesChanged(currentSwimlanes);
        }

        private async Task<IHostSwimlane> ConvertSwimlane(SwimlaneWithItems swimlane)
        {
            // A null result from the swimlane converter drops the whole lane from the published
            // list.
            IHostSwimlane hostSwimlane = await this.SwimlaneIdToSwimlaneConverter.Convert(swimlane.ContainedItem).ConfigureAwait(false);
            if (hostSwimlane == null)
            {
                return null;
            }

            // Items convert one by one in their stored order, and null conversions are skipped. If
            // SwimLaneItems is null, ContentList keeps whatever the converter set.
            List<IDataEnrichedSwimlaneItem> hostSwimlaneItems = swimlane.SwimLaneItems;
            if (hostSwimlaneItems != null)
            {
                var itemIds = new List<IHostSwimlaneItem>();
                foreach (IDataEnrichedSwimlaneItem enrichedItem in hostSwimlaneItems)
                {
                    IHostSwimlaneItem itemId = this.DomainSwimlaneItemToSwimlaneItemIdConverter.Convert(enrichedItem);
                    if (itemId != null)
                    {
                        itemIds.Add(itemId);
                    }
                }

                hostSwimlane.ContentList = itemIds;
            }

            return hostSwimlane;
        }

        private async Task FillInInteractiveEvent(IAiring airing)
        {
            // Nothing is done when the interactive player is off or the airing is not replayable.
            // A null CanReplay counts as not replayable.
            if (!this.IsInteractivePlayerEnabled || airing?.CanReplay != true)
            {
                return;
            }

            // Finds the first item across all lanes that wraps this airing directly, or a channel
            // whose current airing is this exact instance.
            IDataEnrichedSwimlaneItem enrichedItem = this.CurrentSwimlanes.Values
                .ToList()
                .SelectMany(
                    swimlane => swimlane?.SwimLaneItems ?? new List<IDataEnrichedSwimlaneItem>())
                .FirstOrDefault(
                    swimlaneItem => swimlaneItem?.ContainedItem == airing ||
                        (swimlaneItem?.ContainedItem as IChannel)?.CurrentAiring == airing);

            if (enrichedItem == null)
            {
                return;
            }

            Event interactiveEvent = await this.InteractiveEventService.GetEvent(airing).ConfigureAwait(false);
            // The event is only stored on the item. Publishing happens through the caller's
            // PostSwimlanes.
            enrichedItem.InteractiveEvent = interactiveEvent;
        }

        private Task FillMetadataVisibilityForUpdatedItem(object sender)
        {
            if (sender == null)
            {
                return Task.CompletedTask;
            }

            // Uses the same lookup as FillInInteractiveEvent. The sender is either the contained
            // item itself or a channel's current airing.
            IDataEnrichedSwimlaneItem enrichedItem = this.CurrentSwimlanes.Values
                .ToList()
                .SelectMany(
                    swimlane => swimlane?.SwimLaneItems ?? new List<IDataEnrichedSwimlaneItem>())
                .FirstOrDefault(
                    swimlaneItem => swimlaneItem?.ContainedItem == sender ||
                        (swimlaneItem?.ContainedItem as IChannel)?.CurrentAiring == sender);

            if (enrichedItem == null)
            {
                return Task.CompletedTask;
            }

            return this.FillInMetadataVisibilityForSwimlaneItem(enrichedItem);
        }

        private void OnParentalControlStatusChanged(object sender, bool e)
        {
            // Both refreshes start without being awaited and run concurrently.
            this.RefreshSwimlanesAfterParentalControlStatusChanged();
            this.RefreshBannerSwimlaneAfterParentalControlStatusChanged();
        }

        private async Task RefreshSwimlanesAfterParentalControlStatusChanged()
        {
            // Visibility is refilled for all lanes concurrently, then published at once without
            // the throttle.
            await Task.WhenAll(this.CurrentSwimlanes.Values.ToList().Select(swimlane => this.FillInMetadataVisibilityForSwimlane(swimlane))).ConfigureAwait(false);
            await this.OnShowSwimlanesChanged(this.CurrentSwimlanes).ConfigureAwait(false);
        }

        private async Task RefreshBannerSwimlaneAfterParentalControlStatusChanged()
        {
            // The banner is refreshed separately because it is not stored in CurrentSwimlanes.
            await this.FillInMetadataVisibilityForSwimlane(this.CurrentBannerSwimlane).ConfigureAwait(false);
            await this.OnBannerSwimlaneUpdate(this.CurrentBannerSwimlane).ConfigureAwait(false);
        }

        /// <summary>
        /// Disposes the owned resources.
        /// </summary>
        protected virtual void Dispose() => this.DisposeAsync();

        /// <summary>
        /// Disposes async all the free managed resources.
        /// </summary>
        private async Task DisposeAsync()
        {
            // Waits for a running load so its hooked listeners are removed by the unhook below.
            if (this.LoadOperationTask != null && !this.LoadOperationTask.IsCompleted)
            {
                await this.LoadOperationTask.ConfigureAwait(false);
            }

            this.ParentalControlManagingService.NotifyParentalControlChanged -= this.OnParentalControlStatusChanged;

            // Stops the timer and detaches listeners before the timer is disposed and the
            // dictionaries are emptied.
            this.UnHookAllEventListeners();
            this._SwimlaneUpdatesTimer.Dispose();
            this.CurrentSwimlanes.Clear();
            this.CurrentAiringsWithListener.Clear();
        }

        #endregion

        #region ISwimlaneUpdatingService

        /// <summary>
        /// The explicit interface members forward to the protected virtual ones, so subclasses
        /// change behaviour by overriding those.
        /// </summary>
        Task ISwimlaneUpdatingService.OnResume() => this.OnResume();

        Task ISwimlaneUpdatingService.OnPause() => this.OnPause();

        void IDisposable.Dispose() => this.Dispose();

        /// <summary>
        /// Interface events map onto the protected events, so subclasses can raise them while
        /// outside callers only subscribe.
        /// </summary>
        event EventHandler<ShowBannerSwimlaneEventArgs> ISwimlaneUpdateNotifier.ShowBanner
        {
            add => this.ShowBannerEvent += value;
            remove => this.ShowBannerEvent -= value;
        }

        event EventHandler<ShowSwimlanesEventArgs> ISwimlaneUpdateNotifier.ShowSwimlanes
        {
            add => this.ShowSwimlanesEvent += value;
            remove => this.ShowSwimlanesEvent -= value;
        }

        event EventHandler ISwimlaneUpdateNotifier.NotifyHomeScreenReady
        {
            add => this.NotifyHomeScreenReadyEvent += value;
            remove => this.NotifyHomeScreenReadyEvent -= value;
        }

        #endregion ISwimlaneUpdatingService
    }
}
