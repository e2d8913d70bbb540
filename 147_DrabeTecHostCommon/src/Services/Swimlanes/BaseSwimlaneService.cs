using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Identifiers;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Extensions;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Services.Swimlanes.Interfaces;
using IVOD = Bellelin.TV.DomainModel.IVOD;

namespace DrabeTec.Host.Common.Services.Swimlanes
{
    public abstract class BaseSwimlaneService : ISwimlaneService
    {
        #region Members

        private const string _NowOnTVSwimlaneIdentifier = "NOWONTV";

        /// <summary>
        /// Gets the load operation task.
        /// </summary>
        protected Task LoadOperationTask { get; private set; }

        /// <summary>
        /// Gets the current banner swimlane.
        /// </summary>
        protected SwimlaneWithItems CurrentBannerSwimlane { get; private set; }

        /// <summary>
        /// Gets the swimlane service.
        /// </summary>
        protected ISwimLaneService SwimlaneService { get; }

        /// <summary>
        /// Gets the interactive event service.
        /// </summary>
        protected IInteractiveEventService InteractiveEventService { get; }

        /// <summary>
        /// Gets the parental control managing service.
        /// </summary>
        protected IParentalControlManagingService ParentalControlManagingService { get; }

        /// <summary>
        /// Gets a value indicating whether [is interactive player enabled].
        /// </summary>
        protected bool IsInteractivePlayerEnabled { get; private set; }

        /// <summary>
        /// Gets the exception reporting service.
        /// </summary>
        protected IExceptionReportingService ExceptionReportingService { get; }

        #endregion Members

        #region Constructors

        /// <summary>
        /// Constructor of base swimlane service.
        /// </summary>
        /// <param name="swimLaneService">Swimlane service from domain model.</param>
        /// <param name="interactiveEventService">Interactive event service.</param>
        /// <param name="parentalControlManagingService">The parental control managing service.</param>
        /// <param name="exceptionReportingService">Exception reporting service.</param>
        public BaseSwimlaneService(ISwimLaneService swimLaneService, IInteractiveEventService interactiveEventService, IParentalControlManagingService parentalControlManagingService, IExceptionReportingService exceptionReportingService)
        {
            SwimlaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
            InteractiveEventService = interactiveEventService ?? throw new ArgumentNullException(nameof(interactiveEventService));
            ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Called when a swimlane should be updated.
        /// </summary>
        /// <param name="swimLaneIndex">Index of the swimlane.</param>
        /// <param name="hostSwimLane">The host swimlane.</param>
        /// <param name="fromPropertyChanged">Is this method called from a property changed event.</param>
        /// <param name="addEmptySwimlanes">Add empty swimlanes (add placeholders).</param>
        protected abstract Task OnSwimlaneUpdate(int swimLaneIndex, SwimlaneWithItems hostSwimLane, bool fromPropertyChanged, bool addEmptySwimlanes = false);

        /// <summary>
        /// Called when the banner swimlane should be updated.
        /// </summary>
        /// <param name="bannerHostSwimlane">The banner host swimlane.</param>
        protected abstract Task OnBannerSwimlaneUpdate(SwimlaneWithItems bannerHostSwimlane);

        /// <summary>
        /// Hook and unhooks the event listeners.
        /// </summary>
        /// <param name="swimLaneItem">The banner swimlane item.</param>
        protected abstract void HookEventListener(IDataEnrichedSwimlaneItem swimLaneItem);

        /// <summary>
        /// Called when a swimlane property changed.
        /// </summary>
        /// <param name="sender">Swimlane with added, removed or updated property.</param>
        /// <param name="args">Changed property name.</param>
        protected abstract void SwimlanePropertyChanged(object sender, PropertyChangedEventArgs args);

        /// <summary>
        /// Loads the swimlanes.
        /// </summary>
        /// <param name="swimlanes">The swimlanes.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected virtual Task LoadSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            if (swimlanes == null)
            {
                // Even with nothing to load, LoadOperationTask is replaced so a later reload is
                // not blocked by an older task.
                return LoadOperationTask = Task.CompletedTask;
            }

            Task loadOperation = LoadAndShowNoBannerSwimlanes(swimlanes, false, cancellationToken);
            LoadOperationTask = loadOperation;
            return loadOperation;
        }

        /// <summary>
        /// Reloads the swim lanes.
        /// </summary>
        /// <param name="newSwimlanes">The new swimlanes.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected virtual Task ReloadSwimLanes(IList<ISwimLane> newSwimlanes, CancellationToken? cancellationToken)
        {
            // Check first if the ongoing reload operation is complete.
            if (LoadOperationTask != null && !LoadOperationTask.IsCompleted)
            {
                return LoadOperationTask;
            }

            // An empty or null list on reload completes immediately and leaves the currently shown
            // rows as they are.
            if (newSwimlanes == null || !newSwimlanes.Any())
            {
                return LoadOperationTask = Task.CompletedTask;
            }

            Task loadOperation = LoadAndShowNoBannerSwimlanes(newSwimlanes, true, cancellationToken);
            LoadOperationTask = loadOperation;
            return loadOperation;
        }

        /// <summary>
        /// Loads the banner.
        /// </summary>
        /// <param name="swimlanes">The swimlanes.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected virtual Task LoadBanner(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            // Only the first banner swimlane is used; any further banner rows are ignored here and
            // are also skipped by the non-banner load.
            var banner = swimlanes?.FirstOrDefault(swimlane => swimlane.IsBannerSwimLane());

            if (banner == null)
            {
                return Task.CompletedTask;
            }

            // Index -1 marks the banner, which is never shown through the indexed row update.
            return FillItemsAndPostSwimlane(banner, -1, true, false, cancellationToken);
        }

        /// <summary>
        /// Handles everything required for loading and filtering no banner swimlanes and their items.
        /// </summary>
        /// <param name="swimlanes">The swimlanes.</param>
        /// <param name="isReloadOperation">if the load swimlanes operation is a reload.</param>
        /// <param name="cancellationToken">A cancellation token</param>
        protected Task LoadAndShowNoBannerSwimlanes(IList<ISwimLane> swimlanes, bool isReloadOperation, CancellationToken? cancellationToken)
        {
            // Null entries are dropped here, so indexes stay contiguous over the rows that are
            // really loaded.
            var noBannerSwimlanes = swimlanes.Where(swimlane => swimlane != null && !swimlane.IsBannerSwimLane()).ToList();

            if (noBannerSwimlanes == null || !noBannerSwimlanes.Any())
            {
                return Task.CompletedTask;
            }

            var fillSwimlaneItemsTasks = new List<Task>();
            int swimlaneIndex = 0;

            // Each swimlane is started without waiting for the previous one, so rows fill in
            // concurrently; swimlaneIndex counts only non-banner rows, so the first non-banner row
            // is index 0 even if a banner precedes it in the input list.
            foreach (var swimlane in noBannerSwimlanes)
            {
                // If a cancellation is requested (by calling ClearCollections for example) we're not going to load the remaining swimlanes, return the filled swimlanes.
                if (cancellationToken != null && cancellationToken.Value.IsCancellationRequested)
                {
                    return Task.WhenAll(fillSwimlaneItemsTasks);
                }

                fillSwimlaneItemsTasks.Add(FillItemsAndPostSwimlane(swimlane, swimlaneIndex, false, isReloadOperation, cancellationToken));
                swimlaneIndex++;
            }

            return Task.WhenAll(fillSwimlaneItemsTasks);
        }

        /// <summary>
        /// Takes a swimlane, fills its items and posts it to the homepage.
        /// </summary>
        /// <param name="swimlane">The swimlane.</param>
        /// <param name="swimlaneIndex">Index of the swimlane.</param>
        /// <param name="isBannerSwimlane">Is a banner swimlane.</param>
        /// <param name="isReloadOperation">Is it called from the reload operation.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        protected async Task FillItemsAndPostSwimlane(ISwimLane swimlane, int swimlaneIndex, bool isBannerSwimlane, bool isReloadOperation, CancellationToken? cancellationToken)
        {
            if (swimlane == null)
            {
                return;
            }

            // The handler is added every time a swimlane object passes through here, so loading
            // the same ISwimLane instance twice subscribes SwimlanePropertyChanged twice.
            swimlane.PropertyChanged += SwimlanePropertyChanged;
            SwimlaneWithItems hostSwimlane = new SwimlaneWithItems(swimlane);

            // Placeholders are posted only on first load; on reload the row is shown once, after
            // its items are filled, so existing rows are not replaced by empty ones. The banner
            // never gets a placeholder.
            if (!isBannerSwimlane && !isReloadOperation)
            {
                // Post the swimlane without items.
                OnSwimlaneUpdate(swimlaneIndex, hostSwimlane, false, true);
            }

            if (isBannerSwimlane)
            {
                // Set before items load so BannerSwimlaneItemPropertyChanged always reports the
                // most recently started banner row.
                CurrentBannerSwimlane = hostSwimlane;
            }

            // Load the swimlane items and map them to host objects.
            List<IDataEnrichedSwimlaneItem> hostSwimlaneItems = await LoadDomainModelSwimlaneItemsOfCurrentSwimlane(swimlane, cancellationToken).ConfigureAwait(false);

            // May be null when loading failed; the later steps each treat null items as nothing to
            // do.
            hostSwimlane.SwimLaneItems = hostSwimlaneItems;

            // Visibility is filled before the row is shown, so items never appear without their
            // parental-control state.
            await FillInMetadataVisibilityForSwimlane(hostSwimlane).ConfigureAwait(false);

            await ShowSwimlaneItems(hostSwimlane, isBannerSwimlane, swimlaneIndex).ConfigureAwait(false);

            // Interactive events are linked only after the row is shown, so showing items does not
            // wait on the event lookup; the banner never gets interactive events.
            if (!isBannerSwimlane)
            {
                await FillInteractiveEventsForSwimlaneItems(hostSwimlaneItems).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Loads all the domain model swimlane items of the current domain model swimlane and converts them to Host models.
        /// </summary>
        /// <param name="domainModelSwimlane">The domain model swimlane.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        protected virtual async Task<List<IDataEnrichedSwimlaneItem>> LoadDomainModelSwimlaneItemsOfCurrentSwimlane(ISwimLane domainModelSwimlane, CancellationToken? cancellationToken)
        {
            var localDomainSwimlane = domainModelSwimlane;

            if (localDomainSwimlane == null)
            {
                return null;
            }

            try
            {
                var domainModelSwimlaneItems = (await SwimlaneService.GetSwimLaneItems(localDomainSwimlane, cancellationToken).ConfigureAwait(false))?.Result?.Where(item => item != null)?.Select<ISwimLaneItem, IDataEnrichedSwimlaneItem>(item => new DataEnrichedSwimlaneItem(item))?.ToList();

                if (domainModelSwimlaneItems == null)
                {
                    domainModelSwimlaneItems = new List<IDataEnrichedSwimlaneItem>();
                }

                // Handle the now on tv swimlane where ids are not airings but channels (as we don't want to play the airing).
                // Convert the airings into channels inside the on tv swimlane so we can play the current airing (without becoming empty when it starts).
                if (localDomainSwimlane.Id?.Contains(_NowOnTVSwimlaneIdentifier) == true)
                {
                    List<IDataEnrichedSwimlaneItem> nowOnTVChannels = new List<IDataEnrichedSwimlaneItem>();

                    foreach (IDataEnrichedSwimlaneItem swimlaneItem in domainModelSwimlaneItems)
                    {
                        IDataEnrichedSwimlaneItem nowOnTVChannel = swimlaneItem;

                        // Only airings whose channel is known are swapped; other items, and
                        // airings without a channel, keep their original position unchanged, so
                        // the row length stays the same.
                        if (swimlaneItem.ContainedItem is IAiring relatedAiring &&
                           relatedAiring.Channel is IChannel nowOnTVChannelItem)
                        {
                            nowOnTVChannel = new DataEnrichedSwimlaneItem(new ChannelSwimLaneItem(nowOnTVChannelItem));
                        }

                        nowOnTVChannels.Add(nowOnTVChannel);
                    }

                    return nowOnTVChannels;
                }

                return domainModelSwimlaneItems;
            }
            catch (Exception ex)
            {
                // Something went wrong with this swimlane. Log the exception so the dev can check it and continue with the next swimlane.
                ExceptionReportingService.LogException(ex, nameof(BaseSwimlaneService), nameof(LoadDomainModelSwimlaneItemsOfCurrentSwimlane), ReportingOrigin.Host);

                return null;
            }
        }

        /// <summary>
        /// Will show the swimlane and substribe to the item changed events.
        /// </summary>
        /// <param name="swimlane">The swimlane.</param>
        /// <param name="isBannerSwimlane">The is banner swimlane.</param>
        /// <param name="index">The index.</param>
        private Task ShowSwimlaneItems(SwimlaneWithItems swimlane, bool isBannerSwimlane, int index)
        {
            int swimlaneIndex = index;
            var hostSwimlane = swimlane;

            // Hook the event listeners.
            var hostSwimlaneItems = hostSwimlane.SwimLaneItems;

            if (hostSwimlaneItems != null)
            {
                foreach (var swimlaneItem in hostSwimlaneItems)
                {
                    if (isBannerSwimlane)
                    {
                        HookBannerEventListener(swimlaneItem);
                    }
                    else
                    {
                        HookEventListener(swimlaneItem);
                    }
                }
            }

            return ShowSwimlane(isBannerSwimlane, swimlaneIndex, hostSwimlane);
        }

        private void HookBannerEventListener(IDataEnrichedSwimlaneItem bannerSwimlaneItem)
        {
            // Both the wrapper and its contained item are subscribed, so a change on either
            // re-posts the whole banner row.
            if (bannerSwimlaneItem is INotifyPropertyChanged notifyingSwimlaneItem)
            {
                notifyingSwimlaneItem.PropertyChanged += BannerSwimlaneItemPropertyChanged;
            }

            // Try hook the contained item also.
            if (bannerSwimlaneItem?.ContainedItem is INotifyPropertyChanged notifyingContainedItem)
            {
                notifyingContainedItem.PropertyChanged += BannerSwimlaneItemPropertyChanged;
            }
        }

        private void UnHookBannerEventListener(IDataEnrichedSwimlaneItem bannerSwimlaneItem)
        {
            if (bannerSwimlaneItem is INotifyPropertyChanged notifyingSwimlaneItem)
            {
                notifyingSwimlaneItem.PropertyChanged -= BannerSwimlaneItemPropertyChanged;
            }

            // Try unhook the contained item also.
            if (bannerSwimlaneItem?.ContainedItem is INotifyPropertyChanged notifyingContainedItem)
            {
                notifyingContainedItem.PropertyChanged -= BannerSwimlaneItemPropertyChanged;
            }
        }

        /// <summary>
        /// Any property change on any banner item re-posts the entire current banner; the returned
        /// task is not awaited.
        /// </summary>
        private void BannerSwimlaneItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnBannerSwimlaneUpdate(CurrentBannerSwimlane);
        }

        /// <summary>
        /// Will show the given swimlane.
        /// </summary>
        /// <param name="isBannerSwimlane">The is banner swimlane.</param>
        /// <param name="index">The index.</param>
        /// <param name="hostSwimlane">The host swimlane.</param>
        private Task ShowSwimlane(bool isBannerSwimlane, int index, SwimlaneWithItems hostSwimlane)
        {
            var swimlane = hostSwimlane;
            var swimlaneIndex = index;

            if (isBannerSwimlane)
            {
                return OnBannerSwimlaneUpdate(swimlane);
            }
            else
            {
                return OnSwimlaneUpdate(swimlaneIndex, swimlane, false);
            }
        }

        /// <summary>
        /// Loads all interactive events for all swimlaneItems. Retrieving interactive events and combine both results in one for loop.
        /// </summary>
        /// <param name="swimLaneItems">The swimlane items.</param>
        private async Task FillInteractiveEventsForSwimlaneItems(List<IDataEnrichedSwimlaneItem> swimLaneItems)
        {
            // Skipped entirely unless the interactive player flag has been set through
            // ISwimlaneService.
            if (!IsInteractivePlayerEnabled || swimLaneItems == null)
            {
                return;
            }

            // All events are fetched once per row and then matched per item, instead of one
            // request per item.
            var interactiveEvents = await InteractiveEventService.GetAllEvents().ConfigureAwait(false);

            foreach (IDataEnrichedSwimlaneItem swimLaneItem in swimLaneItems)
            {
                swimLaneItem.InteractiveEvent = FillInteractiveEventsForItem(swimLaneItem.ContainedItem, interactiveEvents);
            }
        }

        /// <summary>
        /// Find the corresponding airing for a swimlane item and returns the event if exists for this airing id.
        /// </summary>
        private static Event FillInteractiveEventsForItem(ISwimLaneItem swimLaneItem, IList<Event> interactiveEvents)
        {
            if (swimLaneItem == null || interactiveEvents == null || interactiveEvents.Count == 0)
            {
                return null;
            }

            var airing = default(IAiring);

            if (swimLaneItem is IAiring domainModelAiring)
            {
                airing = domainModelAiring;
            }
            else if (swimLaneItem is IChannel channel)
            {
                airing = channel.CurrentAiring;
            }

            // Only replayable airings are linked; for a channel this is its current airing, so the
            // match can change as the schedule moves on.
            if (airing?.CanReplay == true)
            {
                return FindAiringEvent(airing, interactiveEvents);
            }

            return default;
        }

        private static Event FindAiringEvent(IAiring airing, IList<Event> interactiveEvents)
        {
            // Matching uses the schedule trail id of a CDN airing identifier; an airing with
            // another identifier kind gives a null id, which matches only events whose AiringId is
            // also null.
            var baseAiring = airing as IIdentifiable<AiringIdentifier>;

            if (baseAiring != null)
            {
                var cdnAiringId = baseAiring.Id as CDNAiringIdentifier;

                string scheduleTrailId = cdnAiringId?.ScheduleTrailId?.ToString();
                // Returns the first matching event when several share an airing id.
                return interactiveEvents.FirstOrDefault(interactiveEvent => interactiveEvent?.AiringId == scheduleTrailId);
            }

            return default;
        }

        /// <summary>
        /// Loads additional information such as the metadata visibility for each item of the given swimlane.
        /// </summary>
        /// <param name="swimlane">The swimlane.</param>
        protected Task FillInMetadataVisibilityForSwimlane(SwimlaneWithItems swimlane)
        {
            if (swimlane.SwimLaneItems == null)
            {
                return Task.CompletedTask;
            }

            // All items are looked up at the same time; one failing lookup faults the whole
            // returned task.
            return Task.WhenAll(swimlane.SwimLaneItems.Select(swimlaneItem => FillInMetadataVisibilityForSwimlaneItem(swimlaneItem)).ToList());
        }

        protected async Task FillInMetadataVisibilityForSwimlaneItem(IDataEnrichedSwimlaneItem swimlaneItem)
        {
            ISwimLaneItem containedItem = swimlaneItem?.ContainedItem;

            IProgram program = null;

            // Airings, channels and recordings resolve to a program and get program visibility;
            // VOD items get VOD visibility and return early; any other item type is left
            // untouched.
            switch (containedItem)
            {
                case IAiring airing:
                    program = airing.Program;
                    break;

                case IChannel channel:
                    // A channel uses its current airing, so its visibility reflects only what was
                    // on air at load time.
                    program = channel.CurrentAiring?.Program;
                    break;

                case IRecording recording:
                    program = recording.Airing?.Program;
                    break;

                case IVOD vod:
                    var vodMetadataVisibility = await ParentalControlManagingService.GetVodMetadataVisibility(vod).ConfigureAwait(false);
                    swimlaneItem.VODMetadataVisibility = vodMetadataVisibility;
                    return;

                case IVODVariant vodVariant:
                    var vodVariantMetadataVisibility = await ParentalControlManagingService.GetVodVariantMetadataVisibility(vodVariant).ConfigureAwait(false);
                    swimlaneItem.VODMetadataVisibility = vodVariantMetadataVisibility;
                    return;

                default:
                    return;
            }

            // Set to null when no program can be found, which clears any earlier value on the
            // item.
            ProgramMetadataVisibility programMetadataVisibility = null;
            if (program != null)
            {
                programMetadataVisibility = await ParentalControlManagingService.GetProgramMetadataVisibility(program).ConfigureAwait(false);
            }

            swimlaneItem.ProgramMetadataVisibility = programMetadataVisibility;
        }

        #endregion Methods

        #region ISwimlaneService implementation

        Task ISwimlaneService.LoadSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            return LoadSwimlanes(swimlanes, cancellationToken);
        }

        Task ISwimlaneService.LoadBanner(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            return LoadBanner(swimlanes, cancellationToken);
        }

        Task ISwimlaneService.ReloadSwimLanes(IList<ISwimLane> newSwimlanes, CancellationToken? cancellationToken)
        {
            return ReloadSwimLanes(newSwimlanes, cancellationToken);
        }

        /// <summary>
        /// Write-only through the interface; it affects only rows whose items finish loading after
        /// it is set.
        /// </summary>
        bool ISwimlaneService.IsInteractivePlayerEnabled { set => IsInteractivePlayerEnabled = value; }

        #endregion ISwimlaneService implementation

        #region Internal classes

        protected class SwimlaneWithItems : IContainer<ISwimLane>
        {
            private readonly ISwimLane _ContainedItem;

            public SwimlaneWithItems(ISwimLane containedSwimlane)
            {
                _ContainedItem = containedSwimlane;
            }

            public List<IDataEnrichedSwimlaneItem> SwimLaneItems { get; set; }

            public ISwimLane ContainedItem => _ContainedItem;
        }

        #endregion Internal classes
    }
}
