/*
 * Loads a content page's tabs and tile groups from a content retrieval service, turns the service
 * tiles into view-model tiles, and fills in their broadcast, channel, label and named contents.
 * After a load, it starts shared context tasks once and hands them to the static Contextualize
 * helpers: recordings, series details, subscription, current time, last viewed positions and
 * parental control. Those helpers sort tiles by content kind and contextualize each kind
 * concurrently. While at least one outside PropertyChanged handler is attached, the page listens
 * to the clock, recording, series, last-viewed-position and parental control sources, and
 * re-contextualizes the affected tiles. Selectable tiles feed a shared argument selection, which
 * decides how parameterizable tile groups are reloaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.Core.Time;
using Bellelin.TV.BEPContentManagement;
using Bellelin.TV.BEPContentManagement.Model;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Media;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles.Content;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using IRecording = Bellelin.TV.DomainModel.IRecording;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;
using Tile = Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles.Tile;
using NamedTileContent = Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles.Content.NamedTileContent;
using Recording = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.Recording;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    /// <summary>
    /// Represents the viewmodel with logic to show a dynamic content page, whose content can be changed, but whose namings and decorations are constant.
    /// </summary>
    public class DynamicContentPageViewModel
        : BaseDynamicContentPageViewModel
    {


        /// <summary>
        /// Updates the time context of all the available tiles
        /// </summary>
        private static Task UpdateTimeContext(IAiringService airingService, IEnumerable<ITileGroup> tileGroups, ITimeService timeService,
            ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            // The time context task is created once and shared by every kind contextualized below,
            // so one clock read drives broadcasts, channels and recordings alike.
            var timeContextTask = ContextRetriever.FetchTimeContext(timeService, token);
            var organizedTileGroups = OrganizeTileGroups(tileGroups);
            var broadcasts = organizedTileGroups.Broadcasts;
            var channels = organizedTileGroups.Channels;
            var recordings = organizedTileGroups.Recordings;

            // The capacity of three matches the three kinds handled here; VOD variants are not
            // contextualized in this path. A kind with no items adds no task, so a page without
            // such tiles gives Task.WhenAll over an empty list, which completes at once.
            var tasks = new List<Task>(3);

            if (broadcasts.Any())
            {
                var contextualizeBroadcastsTask = ContextualizeBroadcasts(broadcasts, errors, token, timeContextTask: timeContextTask);
                tasks.Add(contextualizeBroadcastsTask);
            }

            if (channels.Any())
            {
                var contextualizeChannelsTask = ContextualizeChannels(channels, errors, token, timeContextTask: timeContextTask, airingService: airingService);
                tasks.Add(contextualizeChannelsTask);
            }

            if (recordings.Any())
            {
                // Only recordings of the concrete Recording type are passed on; other
                // implementations in the list are dropped by OfType.
                var contextualizeRecordingsTask = ContextualizeRecordings(recordings.OfType<Recording>(), errors, token, timeContextTask: timeContextTask);
                tasks.Add(contextualizeRecordingsTask);
            }

            return Task.WhenAll(tasks);
        }

        
        /// <summary>
        /// Wraps Contextualizer.ContextualizeBroadcasts and adds a parental control context only
        /// when a service is given. Every context task is optional and a null one is forwarded as
        /// is, so a call with only timeContextTask passes only the time context. Only items of the
        /// concrete Broadcast type reach the Contextualizer.
        /// </summary>
        private static Task ContextualizeBroadcasts(List<IBroadcast> broadcasts,
                                                            ObservableCollection<IError> errors,
                                                            CancellationToken? token,
                                                            List<IProgram>? broadcastPrograms = null,
                                                            Task<IEnumerable<IRecording>?>? recordingsContextTask = null,
                                                            Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask = null,
                                                            Task<IFeatureSubscription?>? subscriptionContextTask = null,
                                                            Task<DateTime?>? timeContextTask = null,
                                                            Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask = null,
                                                            IParentalControlService? parentalControlService = null)
        {
            // The parental control lookup starts here, before the Contextualizer runs, and uses
            // the programs collected for these broadcasts; without a service the task stays null.
            Task<IDictionary<string, ProgramMetadataVisibility>?>? parentalControlContextTask = null;
            if (parentalControlService is not null)
                parentalControlContextTask = ContextRetriever.FetchParentalControlContexts(parentalControlService, broadcastPrograms, errors, token);

            // The schedule mode and DisregardToken.None are fixed for every call made from these
            // wrappers; only the context tasks and the cancellation token vary.
            return Contextualizer.ContextualizeBroadcasts(broadcasts.OfType<Broadcast>(),
                                                         AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                                                         timeContextTask,
                                                         subscriptionContextTask,
                                                         recordingsContextTask,
                                                         seriesDetailContextTask,
                                                         parentalControlContextTask,
                                                         lastViewedStreamPositionTask,
                                                         errors,
                                                         DisregardToken.None,
                                                         token);
        }

        /// <summary>
        /// Unlike the other wrappers, this one awaits. When a time context is given, it waits for
        /// the current time, fetches the broadcast airing now on each channel, and only then starts
        /// the parental control lookup. With no time task, or a time result that is null,
        /// currentBroadcastForChannelTask stays null and channelPrograms is used as passed.
        /// Whenever a usable time is present, the airing service must be supplied.
        /// </summary>
        private static async Task ContextualizeChannels(List<IChannel> channels,
                                                             ObservableCollection<IError> errors,
                                                             CancellationToken? token,
                                                             List<IProgram>? channelPrograms = null,
                                                             Task<IEnumerable<IRecording>?>? recordingsContextTask = null,
                                                             Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask = null,
                                                             Task<IFeatureSubscription?>? subscriptionContextTask = null,
                                                             Task<DateTime?>? timeContextTask = null,
                                                             Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask = null,
                                                             IParentalControlService? parentalControlService = null,
                                                             IAiringService? airingService = null,
                                                             bool calculateChannelProgramsFromCurrentBroadcasts = false)
        {
            Task<IEnumerable<IBroadcast>?>? currentBroadcastForChannelTask = null;
            if (timeContextTask is not null)
            {
                // The current time must be known first, because the current-broadcast lookup needs
                // a concrete instant.
                var currentTime = await timeContextTask.ConfigureAwait(false);

                if (currentTime.HasValue)
                {
                    // get current broadcasts for the channels to generate the correct tiles.
                    currentBroadcastForChannelTask = ContextRetriever.FetchCurrentBroadcastContext(airingService!, channels, currentTime.Value, errors, token);

                    // The same task is passed to the Contextualizer below. Awaiting it here yields
                    // the programs the parental control lookup needs, and the Contextualizer later
                    // receives an already completed task.
                    var currentBroadcasts = await currentBroadcastForChannelTask.ConfigureAwait(false);

                    // In the case of the channel_tiles_with_program tiles we should provide the program overlay for proper contextualization. 
                    if (calculateChannelProgramsFromCurrentBroadcasts)
                        channelPrograms = currentBroadcasts?.Select(b=>b.Program).ToList();
                }
            }

            // This is built after the current broadcasts are known, so with
            // calculateChannelProgramsFromCurrentBroadcasts the lookup covers the programs on air
            // now rather than the caller's list.
            Task<IDictionary<string, ProgramMetadataVisibility>?>? parentalControlContextTask = null;
            if (parentalControlService is not null)
                parentalControlContextTask = ContextRetriever.FetchParentalControlContexts(parentalControlService, channelPrograms, errors, token);

            await Contextualizer.ContextualizeChannels(channels.OfType<Channel>(),
                                                             AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                                                             currentBroadcastForChannelTask,
                                                             timeContextTask,
                                                             subscriptionContextTask,
                                                             recordingsContextTask,
                                                             seriesDetailContextTask,
                                                             parentalControlContextTask,
                                                             lastViewedStreamPositionTask,
                                                             errors,
                                                             DisregardToken.None,
                                                             token).ConfigureAwait(false);
        }

        /// <summary>
        /// Has the same shape as the broadcast wrapper, for recordings. The parental control
        /// context is built from recordingPrograms only when a service is given, and every other
        /// context task is forwarded unchanged, null included.
        /// </summary>
        private static Task ContextualizeRecordings(IEnumerable<Recording> recordings,
                                                               ObservableCollection<IError> errors,
                                                               CancellationToken? token,
                                                               List<IProgram>? recordingPrograms = null,
                                                               Task<IEnumerable<IRecording>?>? recordingsContextTask = null,
                                                               Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask = null,
                                                               Task<IFeatureSubscription?>? subscriptionContextTask = null,
                                                               Task<DateTime?>? timeContextTask = null,
                                                               Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask = null,
                                                               IParentalControlService? parentalControlService = null)
        {
            Task<IDictionary<string, ProgramMetadataVisibility>?>? parentalControlContextTask = null;
            if (parentalControlService is not null)
                parentalControlContextTask = ContextRetriever.FetchParentalControlContexts(parentalControlService, recordingPrograms, errors, token);

            return Contextualizer.ContextualizeRecordings(recordings,
                                                         AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                                                         timeContextTask,
                                                         subscriptionContextTask,
                                                         recordingsContextTask,
                                                         seriesDetailContextTask,
                                                         parentalControlContextTask,
                                                         lastViewedStreamPositionTask,
                                                         errors,
                                                         DisregardToken.None,
                                                         token);
        }
        /// <summary>
        /// VOD variants take only parental control and last viewed position contexts. Their
        /// parental control lookup is built from the variants themselves rather than from programs,
        /// and yields VOD-specific visibility. Only BaseVODVariant instances are contextualized.
        /// </summary>
        private static Task ContextualizeVODVariants(List<IVODVariant> vods,
                                                               ObservableCollection<IError> errors,
                                                               CancellationToken? token,
                                                               Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask = null,
                                                               IParentalControlService? parentalControlService = null)
        {
            Task<IDictionary<string, VODMetadataVisibility>?>? parentalControlContextTask = null;
            if (parentalControlService is not null)
                parentalControlContextTask = ContextRetriever.FetchParentalControlContexts(parentalControlService, vods, errors, token);

            return Contextualizer.ContextualizeVODVariants(vods.OfType<BaseVODVariant>(),
                                                         AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                                                         parentalControlContextTask,
                                                         lastViewedStreamPositionTask,
                                                         errors,
                                                         DisregardToken.None,
                                                         token);
        }

        /// <summary>
        /// Fully contextualizes every tile in the given groups, using the context tasks shared by
        /// one load. Tiles are sorted into kinds by OrganizeTileGroups, and each non-empty kind
        /// gets its own concurrent task; the returned task completes when all of them do. A null
        /// tileGroups yields empty kinds and an already completed task.
        /// </summary>
        internal static Task ContextualizeTileGroupsContent(IEnumerable<ITileGroup> tileGroups,
            Task<IEnumerable<IRecording>?>? recordingsContextTask,
            Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask,
            Task<IFeatureSubscription?>? subscriptionContextTask,
            Task<DateTime?>? timeContextTask,
            Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask,
            IParentalControlService? parentalControlService,
            IAiringService? airingService,
            ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            var organizedTileGroups = OrganizeTileGroups(tileGroups);
            var broadcasts = organizedTileGroups.Broadcasts;
            var broadcastPrograms = organizedTileGroups.BroadcastPrograms;
            var channels = organizedTileGroups.Channels;
            var recordings = organizedTileGroups.Recordings;
            var recordingPrograms = organizedTileGroups.RecordingPrograms;
            var vodVariants = organizedTileGroups.VodVariants;

            var tasks = new List<Task>(4);

            if (broadcasts.Any())
            {
                var contextualizeBroadcastsTask = ContextualizeBroadcasts(broadcasts, errors, token,
                    broadcastPrograms, recordingsContextTask, seriesDetailContextTask, subscriptionContextTask,
                    timeContextTask, lastViewedStreamPositionTask,
                    parentalControlService);
                tasks.Add(contextualizeBroadcastsTask);
            }

            if (channels.Any())
            {
                // Channels get no program list here. Passing true makes ContextualizeChannels
                // derive the list from the current broadcasts, which happens only when the time
                // context yields a value.
                var contextualizeChannelsTask = ContextualizeChannels(channels, errors, token, null, recordingsContextTask, seriesDetailContextTask,
                    subscriptionContextTask,
                    timeContextTask, lastViewedStreamPositionTask, parentalControlService, 
                    airingService, true);
                tasks.Add(contextualizeChannelsTask);
            }

            if (recordings.Any())
            {
                var contextualizeRecordingsTask = ContextualizeRecordings(recordings.OfType<Recording>(), errors, token,
                    recordingPrograms, recordingsContextTask, seriesDetailContextTask, subscriptionContextTask, 
                    timeContextTask, lastViewedStreamPositionTask, parentalControlService);
                tasks.Add(contextualizeRecordingsTask);
            }
            if (vodVariants.Any())
            {
                var contextualizeVODVariantsTask = ContextualizeVODVariants(vodVariants, errors, token,
                    lastViewedStreamPositionTask, parentalControlService);
                tasks.Add(contextualizeVODVariantsTask);
            }

            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Does the same as ContextualizeTileGroupsContent but over a flat tile list. It is used
        /// for a newly loaded batch, so only the tiles of that batch are contextualized rather than
        /// the whole group.
        /// </summary>
        internal static Task ContextualizeTilesContent(IEnumerable<ITile> tiles,
            Task<IEnumerable<IRecording>?>? recordingsContextTask,
            Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask,
            Task<IFeatureSubscription?>? subscriptionContextTask,
            Task<DateTime?>? timeContextTask,
            Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask,
            IParentalControlService? parentalControlService,
            IAiringService? airingService,
            ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            var organizedTileGroups = OrganizeTiles(tiles);
            var broadcasts = organizedTileGroups.Broadcasts;
            var broadcastPrograms = organizedTileGroups.BroadcastPrograms;
            var channels = organizedTileGroups.Channels;
            var recordings = organizedTileGroups.Recordings;
            var recordingPrograms = organizedTileGroups.RecordingPrograms;
            var vodVariants = organizedTileGroups.VodVariants;

            var tasks = new List<Task>(4);

            if (broadcasts.Any())
            {
                var contextualizeBroadcastsTask = ContextualizeBroadcasts(broadcasts, errors, token,
                    broadcastPrograms, recordingsContextTask, seriesDetailContextTask, subscriptionContextTask,
                    timeContextTask, lastViewedStreamPositionTask,
                    parentalControlService);
                tasks.Add(contextualizeBroadcastsTask);
            }

            if (channels.Any())
            {
                var contextualizeChannelsTask = ContextualizeChannels(channels, errors, token, null, recordingsContextTask, seriesDetailContextTask,
                    subscriptionContextTask,
                    timeContextTask, lastViewedStreamPositionTask, parentalControlService, 
                    airingService, true);
                tasks.Add(contextualizeChannelsTask);
            }

            if (recordings.Any())
            {
                var contextualizeRecordingsTask = ContextualizeRecordings(recordings.OfType<Recording>(), errors, token,
                    recordingPrograms, recordingsContextTask, seriesDetailContextTask, subscriptionContextTask, 
                    timeContextTask, lastViewedStreamPositionTask, parentalControlService);
                tasks.Add(contextualizeRecordingsTask);
            }
            if (vodVariants.Any())
            {
                var contextualizeVODVariantsTask = ContextualizeVODVariants(vodVariants, errors, token,
                    lastViewedStreamPositionTask, parentalControlService);
                tasks.Add(contextualizeVODVariantsTask);
            }

            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Updates the parental control context of the tiles that needs it.
        /// </summary>
        internal static Task UpdateParentalControlContext(IAiringService airingService, IEnumerable<ITileGroup> tileGroups, IParentalControlService parentalControlService,
            ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            // Programs are collected for every kind, including the programs of the channels' live
            // broadcasts, because here they feed only the parental control lookups.
            var organizedTileGroups = OrganizeTileGroups(tileGroups);
            var broadcasts = organizedTileGroups.Broadcasts;
            var broadcastPrograms = organizedTileGroups.BroadcastPrograms;
            var channels = organizedTileGroups.Channels;
            var channelPrograms = organizedTileGroups.ChannelPrograms;
            var recordings = organizedTileGroups.Recordings;
            var recordingPrograms = organizedTileGroups.RecordingPrograms;
            var vods = organizedTileGroups.VodVariants;

            var tasks = new List<Task>(4);

            if(broadcasts.Any())
            {
                var contextualizeBroadcastsTask = ContextualizeBroadcasts(broadcasts, errors, token, broadcastPrograms, parentalControlService: parentalControlService);
                tasks.Add(contextualizeBroadcastsTask);
            }

            if (channels.Any())
            {
                // No time context is passed, so ContextualizeChannels skips the current-broadcast
                // fetch and the true flag has no effect; the channel programs collected from each
                // channel's live broadcast are used instead.
                var contextualizeChannelsTask = ContextualizeChannels(channels, errors, token, channelPrograms, parentalControlService: parentalControlService, airingService: airingService, calculateChannelProgramsFromCurrentBroadcasts: true);
                tasks.Add(contextualizeChannelsTask);
            }

            if (recordings.Any())
            {
                var contextualizeRecordingsTask = ContextualizeRecordings(recordings.OfType<Recording>(), errors, token, recordingPrograms, parentalControlService: parentalControlService);
                tasks.Add(contextualizeRecordingsTask);
            }

            if (vods.Any())
            {
                // VOD variants are included here, unlike in the time update, because their
                // visibility depends on parental control.
                var contextualizeVODVariantsTask = ContextualizeVODVariants(vods, errors, token, parentalControlService: parentalControlService);
                tasks.Add(contextualizeVODVariantsTask);
            }

            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Updates the live broadcast context for the available channel tiles.
        /// </summary>
        internal static Task UpdateLiveBroadcastContext(IEnumerable<ITileGroup> tileGroups, ITimeService timeService, IAiringService airingService,
            ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            var timeContextTask = ContextRetriever.FetchTimeContext(timeService, token);

            var organizedTileGroups = OrganizeTileGroups(tileGroups);
            var channels = organizedTileGroups.Channels;

            // Channels get the broadcast on air at the clock's time. Without the flag and without
            // a service, no parental control context is built; a page without channel tiles
            // returns an already completed task.
            return channels.Any() ? ContextualizeChannels(channels, errors, token, timeContextTask: timeContextTask, airingService: airingService) : Task.CompletedTask;
        }

        /// <summary>
        /// Refreshes only the time context of the given broadcasts; the five nulls skip the
        /// subscription, recordings, series detail, parental control and last viewed position
        /// contexts. The change handlers below call it once a recording or series change has been
        /// applied to a broadcast.
        /// </summary>
        internal static Task UpdateTimeContextForBroadcasts(IEnumerable<Broadcast> broadcasts, ITimeService timeService,
            ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            var timeContextTask = ContextRetriever.FetchTimeContext(timeService, token);

            return Contextualizer.ContextualizeBroadcasts(
                broadcasts,
                AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                timeContextTask,
                null,
                null,
                null,
                null,
                null,
                errors,
                DisregardToken.None,
                token);
        }

        internal void UpdateCurrentTime()
        {
            // Reads the clock synchronously through its ITimeService side; assigning CurrentTime
            // immediately re-contextualizes every tile on the page.
            CurrentTime = ((ITimeService)_IntervalClock).GetCurrentTime();
        }

        /// <summary>
        /// Applies a series recording change to each broadcast on the page whose program belongs to
        /// the changed series, covering both broadcast tiles and the live broadcast of channel
        /// tiles. An event without series detail or series id is ignored.
        /// </summary>
        internal void SeriesDetailServiceOnSeriesRecordingChanged(object? sender, SeriesRecordingChangedEventArgs e)
        {
            var programSeriesId = e.SeriesDetail?.ProgramSeriesId;

            if (programSeriesId != null)
            {
                var affectedBroadcasts = new List<IBroadcast>();

                var tabs = Tabs;
                if (tabs != null)
                {
                    foreach (var tileGroup in GetTileGroups(tabs))
                    {
                        foreach (var tile in tileGroup.Tiles)
                        {
                            switch (tile.Content)
                            {
                                case IContainer<IBroadcast> broadcastContainer:
                                    {
                                        var broadcast = broadcastContainer.ContainedItem;
                                        // The property pattern requires a concrete Program with a
                                        // non-null SeriesId. Example: with an event for series S1,
                                        // a broadcast of S1 matches, while a broadcast of S2 or
                                        // one without a series is skipped.
                                        if (broadcast?.Program is Program {SeriesId: { } seriesId} && seriesId == programSeriesId)
                                        {
                                            ((Broadcast)broadcast).ApplySeriesRecordingChange(e.SeriesDetail, e.Change);
                                            affectedBroadcasts.Add(broadcast);
                                        }
                                        break;
                                    }
                                case IContainer<IChannel> channelContainer:
                                    {
                                        // Channel tiles hold no broadcast directly; only a
                                        // time-aware station exposes the broadcast on air, so
                                        // channels with other stations are skipped.
                                        var liveBroadcast = (channelContainer.ContainedItem.Station as ITimeAwareStation)?.LiveBroadcast;

                                        if (liveBroadcast?.Program is Program { SeriesId: { } seriesId } && seriesId == programSeriesId)
                                        {
                                            ((Broadcast)liveBroadcast).ApplySeriesRecordingChange(e.SeriesDetail, e.Change);
                                            affectedBroadcasts.Add(liveBroadcast);
                                        }
                                        break;
                                    }
                                default:
                                    continue;
                            }
                        }
                    }

                    // Only the collected broadcasts are refreshed, and only with a time context;
                    // when nothing matched the list is empty and nothing is contextualized.
                    UpdateTimeContextForBroadcasts(affectedBroadcasts.OfType<Broadcast>(), _IntervalClock, MutableErrors, CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Matches the changed recording to broadcasts by airing id. A broadcast tile, or a channel
        /// tile's live broadcast, whose Id equals the recording's airing id receives the change.
        /// Events whose recording or airing is missing are ignored.
        /// </summary>
        internal void RecordingServiceOnRecordingChanged(object? sender, RecordingChangedEventArgs e)
        {
            var recordedAiringId = e.Recording?.Airing?.Id;

            if (recordedAiringId != null)
            {
                var affectedBroadcasts = new List<IBroadcast>();
                var tabs = Tabs;
                if (tabs != null)
                {
                    foreach (var tileGroup in GetTileGroups(tabs))
                    {
                        foreach (var tile in tileGroup.Tiles)
                        {
                            switch (tile.Content)
                            {
                                case IContainer<IBroadcast> broadcastContainer:
                                    {
                                        var broadcast = broadcastContainer.ContainedItem;
                                        // Example: a recording of airing A7 updates every tile
                                        // showing broadcast A7, and also a channel tile whose live
                                        // broadcast is A7.
                                        if (broadcast?.Id == recordedAiringId)
                                        {
                                            ((IRecordingContextualizable)broadcast).ApplyRecordingChange(e.Recording, e.Change);
                                            affectedBroadcasts.Add(broadcast);
                                        }
                                        break;
                                    }
                                case IContainer<IChannel> channelContainer:
                                    {
                                        var liveBroadcast = (channelContainer.ContainedItem.Station as ITimeAwareStation)?.LiveBroadcast;

                                        if (liveBroadcast?.Id == recordedAiringId)
                                        {
                                            ((IRecordingContextualizable)liveBroadcast).ApplyRecordingChange(e.Recording, e.Change);
                                            affectedBroadcasts.Add(liveBroadcast);
                                        }
                                        break;
                                    }
                                default:
                                    continue;
                            }
                        }
                    }
                    // The affected broadcasts get their time context recomputed after the
                    // recording change has been applied to them.
                    UpdateTimeContextForBroadcasts(affectedBroadcasts.OfType<Broadcast>(), _IntervalClock, MutableErrors, CancellationToken.None);
                }
            }
        }

        protected override void OnAppResumed()
        {
            base.OnAppResumed();

            // The clock is read at once, so tiles reflect the current time right after resume
            // without waiting for the next clock event.
            var now = ((ITimeService)_IntervalClock).GetCurrentTime();

            CurrentTime = now;
        }

        private void _IntervalClock_CurrentTimeChanged(object? sender, DateTime e)
        {
            // Both clock events feed the same setter, so either one triggers a full
            // re-contextualization of the page.
            CurrentTime = e;
        }

        private void _IntervalClock_IntervalElapsed(object? sender, DateTime e)
        {
            CurrentTime = e;
        }

        private DateTime? _CurrentTime;

        private DateTime? CurrentTime
        {
            get => _CurrentTime;
            // Every assignment runs ReflectCurrentTime and walks all tiles, even when the value is
            // unchanged. The stored value is not passed on, because each contextualization reads
            // the clock again.
            set
            {
                _CurrentTime = value;
                ReflectCurrentTime();
            }
        }

        /// <summary>
        /// Re-contextualizes the page against the clock: first the time context of broadcasts,
        /// channels and recordings, then the live broadcast of the channel tiles. Each call starts
        /// its own time fetch, and neither is awaited, so they run concurrently. With no tabs
        /// nothing happens.
        /// </summary>
        private void ReflectCurrentTime()
        {
            var tabs = Tabs;
            if (tabs != null)
            {
                // The groups are materialized once, so both updates work on the same set of tile
                // groups.
                var tileGroups = GetTileGroups(tabs).ToList();

                var timeService = _IntervalClock;
                var errors = MutableErrors;

                UpdateTimeContext(_AiringService, tileGroups, timeService, errors, CancellationToken.None);
                UpdateLiveBroadcastContext(tileGroups, timeService, _AiringService, errors, CancellationToken.None);
            }

        }

        /// <summary>
        /// Pushes a new viewed position to every broadcast, VOD variant or recording tile whose Id
        /// equals the event id. Items that are not ILastViewedPositionContextualizable are left
        /// unchanged. Example: a position for id V1 updates both a VOD tile and a recording tile
        /// with Id V1 when both are on the page.
        /// </summary>
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            var id = eventArgs.Id;
            var viewedPosition = eventArgs.NewViewedPosition;

            var tabs = Tabs;
            if (tabs != null)
            {
                foreach (var tileGroup in GetTileGroups(tabs))
                {
                    foreach (var tile in tileGroup.Tiles)
                    {
                        switch (tile.Content)
                        {
                            case IContainer<IBroadcast> broadcastContainer:
                                {
                                    var broadcast = broadcastContainer.ContainedItem;
                                    if (broadcast.Id == id)
                                    {
                                        if (broadcast is ILastViewedPositionContextualizable lastViewedPositionContextualizable)
                                            lastViewedPositionContextualizable.SetWatchedProgressContext(viewedPosition);
                                    }
                                    break;
                                }
                            case IContainer<IVODVariant> vodVariantContainer:
                                {
                                    var variant = vodVariantContainer.ContainedItem;
                                    if (variant.Id == id)
                                    {
                                        if (variant is ILastViewedPositionContextualizable lastViewedPositionContextualizable)
                                            lastViewedPositionContextualizable.SetWatchedProgressContext(viewedPosition);
                                    }
                                    break;
                                }
                            case IContainer<API.Recordings.IRecording> recordingContainer:
                                {
                                    var recording = recordingContainer.ContainedItem;
                                    if (recording.Id == id)
                                    {
                                        if (recording is ILastViewedPositionContextualizable lastViewedPositionContextualizable)
                                            lastViewedPositionContextualizable.SetWatchedProgressContext(viewedPosition);
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Guards _NumberOfEventHandlers, which counts outside PropertyChanged subscribers; the
        /// change from zero to one attaches all external listeners, and the change from one to zero
        /// detaches them.
        /// </summary>
        private readonly object _EventHandlerCountLock = new();
        private uint _NumberOfEventHandlers;

        /// <summary>
        /// The count is read without taking the lock, so a concurrent subscribe or unsubscribe may
        /// make the returned value stale.
        /// </summary>
        internal uint NumberOfEventHandlers
        {
            get
            {
                return _NumberOfEventHandlers;
            }
        }

        /// <summary>
        /// Source of page definitions, tile groups, tile batches, group definitions built from
        /// arguments, and arguments built from parameter defaults.
        /// </summary>
        private readonly IDynamicContentRetrievalService _ContentRetrievalService;

        private readonly IValueProvider<Language> _LanguageProvider;
        private readonly IValueProvider<ScreenType> _ScreenTypeProvider;
        private readonly IConverter<ScreenType, Screen> _ScreenTypeConverter;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IReadOnlyAccountProvider _ReadonlyAccountProvider;
        private readonly ISubscriptionService _SubscriptionService;

        private readonly IParentalControlService _ParentalControlService;

        /// <summary>
        /// Holds the status instance whose events are currently hooked; it is replaced each time
        /// listening starts and is used to unhook.
        /// </summary>
        private IParentalControlStatus? _ParentalControlStatus;
        private readonly IAiringService _AiringService;
        private readonly IChannelService _ChannelService;

        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;

        private readonly IRecordingService _RecordingService;
        private readonly ISeriesDetailService _SeriesDetailService;

        /// <summary>
        /// Used both as the source of time events and as the ITimeService handed to every time
        /// context fetch.
        /// </summary>
        private readonly IntervalClock _IntervalClock;

        /// <summary>
        /// Holds the arguments chosen by selectable tiles plus the defaults added by GetTileGroup.
        /// It decides which tiles ConvertTile marks as selected and which parameterizable groups
        /// are reloaded.
        /// </summary>
        internal readonly IList<Argument> ArgumentSelection = new List<Argument>();

        /// <summary>
        /// Every dependency is required; a null one throws ArgumentNullException naming that
        /// parameter. No event is hooked here: listening starts with the first outside
        /// PropertyChanged subscriber.
        /// </summary>
        public DynamicContentPageViewModel(IDynamicContentRetrievalService contentRetrievalService, IValueProvider<Language> languageProvider,
            IValueProvider<ScreenType> screenTypeProvider,
            IConverter<ScreenType, Screen> screenTypeConverter,
            IParentalControlService parentalControlService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            IRecordingService recordingService,
            ISeriesDetailService seriesDetailService,
            ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage,
            IAiringService airingService,
            IChannelService channelService,
            IntervalClock intervalClock,
            IReadOnlyAccountProvider readonlyAccountProvider,
            ISubscriptionService subscriptionService)
        {
            _ContentRetrievalService = contentRetrievalService ?? throw new ArgumentNullException(nameof(contentRetrievalService));
            _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
            _ScreenTypeProvider = screenTypeProvider ?? throw new ArgumentNullException(nameof(screenTypeProvider));
            _ScreenTypeConverter = screenTypeConverter ?? throw new ArgumentNullException(nameof(screenTypeConverter));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            _ReadonlyAccountProvider = readonlyAccountProvider ??
                                       throw new ArgumentNullException(nameof(readonlyAccountProvider));
            _SubscriptionService = subscriptionService ??
                                   throw new ArgumentNullException(nameof(subscriptionService));
        }

        /// <summary>
        /// Loads the page named by TargetPage. Language and screen type are requested together, but
        /// only a predefined page uses them; a named page needs neither, and any other identifier
        /// loads nothing. Any failure is recorded as a LoadData_failed error whose retry reruns
        /// this method with the same token, including an unmapped language from
        /// ConvertToUiLanguage. IsLoadingPage is cleared in every case.
        /// </summary>
        protected override async Task LoadData(CancellationToken? cancellationToken)
        {
            try
            {
                try
                {
                    var languageTask = _LanguageProvider.GetValue(cancellationToken);
                    var screenTypeTask = _ScreenTypeProvider.GetValue(cancellationToken);

                    await Task.WhenAll(languageTask, screenTypeTask).ConfigureAwait(false);

                    // Result is read only after WhenAll, so both tasks have already completed and
                    // the read does not block.
                    var screen = _ScreenTypeConverter.Convert(screenTypeTask.Result);

                    Task loadTask;

                    var id = TargetPage;

                    switch (id)
                    {
                        case PredefinedPageDefinitionIdentifier predefinedPageDefinitionIdentifier:
                            loadTask = LoadPredefinedPage(predefinedPageDefinitionIdentifier, ConvertToUiLanguage(languageTask.Result), screen, cancellationToken);
                            break;
                        case NamedPageDefinitionIdentifier namedPageDefinitionIdentifier:
                            loadTask = LoadNamedPage(namedPageDefinitionIdentifier, cancellationToken);
                            break;
                        default:
                            loadTask = Task.CompletedTask;
                            break;
                    }


                    // The page loads also record their own failures, so this catch sees mostly
                    // failures from the language, screen type or conversion steps.
                    await loadTask.ConfigureAwait(false);
                }
#pragma warning disable CA1031 // Do not catch general exception types
                catch (Exception ex)
#pragma warning restore CA1031 // Do not catch general exception types
                {
                    // The retry lambda captures the original token, so a retry runs under the same
                    // cancellation as the failed attempt.
                    MutableErrors.Add(new Error.Error("LoadData_failed", ErrorType.Error, ex, () => LoadData(cancellationToken)));
                }

            }
            finally
            {
                IsLoadingPage = false;
            }
        }

        /// <summary>
        /// Counts outside subscribers. When the first one arrives, the page hooks its own
        /// TargetPage handler and the clock, recording, series and last-viewed-position events. It
        /// then reads the current time and starts fetching the parental control status. Later
        /// subscribers only raise the count. Adding the page's own handler re-enters this method,
        /// and the exclusion keeps that re-entry from counting.
        /// </summary>
        protected override PropertyChangedEventHandler? OnPropertyChangedSubscribe(PropertyChangedEventHandler? handler)
        {
            // The count is read and changed only inside the lock. The page's own OnPropertyChanged
            // handler, attached below, is not counted.
            if (handler != (PropertyChangedEventHandler)OnPropertyChanged)
            {
                lock (_EventHandlerCountLock)
                {
                    // Example: a count going from zero to one hooks everything, while a count
                    // going from one to two only increments.
                    if (++_NumberOfEventHandlers == 1)
                    {
                        PropertyChanged += OnPropertyChanged;

                        _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;
                        _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;

                        _RecordingService.RecordingChanged += RecordingServiceOnRecordingChanged;

                        _SeriesDetailService.SeriesRecordingChanged += SeriesDetailServiceOnSeriesRecordingChanged;

                        _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

                        // Setting the time here contextualizes already loaded tiles at once,
                        // covering changes made while nobody was listening.
                        UpdateCurrentTime();

                        // This call is not awaited, so the status events are hooked when the
                        // provider answers, possibly after the lock has been released.
                        GetParentalControlStatusAndStartListeningForChanges();
                    }
                }
            }
            return base.OnPropertyChangedSubscribe(handler);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change of TargetPage reloads the page. The load runs without a cancellation token
            // and is not awaited; its failures are recorded in MutableErrors.
            if (e.PropertyName == nameof(TargetPage))
            {
                LoadData(CancellationToken.None);
            }
        }

        /// <summary>
        /// Mirrors the subscribe method: when the last outside subscriber leaves, everything is
        /// unhooked and disposable tile content is disposed. The count is checked once outside the
        /// lock, so the lock is skipped when nobody is counted, and checked again inside it because
        /// another thread may have reached zero in between. Example: a count going from two to one
        /// only returns, while one to zero tears everything down.
        /// </summary>
        protected override PropertyChangedEventHandler? OnPropertyChangedUnsubscribe(PropertyChangedEventHandler? handler)
        {
            if (_NumberOfEventHandlers > 0 && handler != (PropertyChangedEventHandler)OnPropertyChanged)
            {
                lock (_EventHandlerCountLock)
                {
                    if (_NumberOfEventHandlers > 0)
#pragma warning disable CA1508 // Avoid dead conditional code
                    {
                        if (--_NumberOfEventHandlers > 0)
                            return base.OnPropertyChangedUnsubscribe(handler);
#pragma warning restore CA1508 // Avoid dead conditional code

                        // The parental control status is unhooked before the page's own handler is
                        // dropped. The status reference is kept, and the next first subscriber
                        // unhooks it again before fetching a new one.
                        StopListeningForChangesOnParentalControlStatus();
                        PropertyChanged -= OnPropertyChanged;

                        _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
                        _IntervalClock.CurrentTimeChanged -= _IntervalClock_CurrentTimeChanged;

                        _RecordingService.RecordingChanged -= RecordingServiceOnRecordingChanged;

                        _SeriesDetailService.SeriesRecordingChanged -= SeriesDetailServiceOnSeriesRecordingChanged;

                        _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
                        // Dispose of tile content if applicable.

                        var tabs = Tabs;
                        if (tabs != null)
                        {
                            // Each tile content implementing IDisposable is disposed, while the
                            // tiles and groups themselves stay in Tabs.
                            foreach (var tileGroup in tabs.SelectMany(tab => tab.TileGroups))
                            {
                                foreach (var disposableTileContentObject in tileGroup.Tiles.Select(tile => tile.Content).OfType<IDisposable>())
                                {
                                    disposableTileContentObject.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            return base.OnPropertyChangedUnsubscribe(handler);
        }

        private void StopListeningForChangesOnParentalControlStatus()
        {
            // Removing a handler that was never added has no effect for an ordinary event, so this
            // may run whether or not the status was hooked.
            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
            }
        }

        private void ParentalControlStatusOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only a change of IsEnabled triggers re-contextualization; other status properties
            // are ignored, while the settings event below reacts to any settings change.
            if (e.PropertyName == nameof(IParentalControlStatus.IsEnabled))
            {
                UpdateParentalControlContext(_AiringService, GetTileGroups(Tabs), _ParentalControlService, MutableErrors, CancellationToken.None);
            }
        }
        private void ParentalControlSettingsChanged(object? sender, EventArgs eventArgs)
        {
            UpdateParentalControlContext(_AiringService, GetTileGroups(Tabs), _ParentalControlService, MutableErrors, CancellationToken.None);
        }

        private async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = default)
        {
            // The old status is unhooked first, so swapping instances never leaves two of them
            // hooked; a null status from the provider leaves nothing hooked.
            StopListeningForChangesOnParentalControlStatus();

            _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }


        /// <summary>
        /// Starts all five context fetches before requesting the page, so they run while the page
        /// definition and its tabs load. Failures are recorded as LoadPredefinedPage_failed, with a
        /// retry for the same arguments. The finally block clears IsLoadingPage and contextualizes
        /// whatever tabs exist. If the page failed before tabs were built, null tile groups reach
        /// OrganizeTileGroups, which returns empty lists, so nothing is contextualized. A fetch
        /// that was never created is passed on as a null task.
        /// </summary>
        private async Task LoadPredefinedPage(PredefinedPageDefinitionIdentifier pageId, UILanguage language, Screen screen, CancellationToken? cancellationToken)
        {
            var errors = MutableErrors;

            Task<IEnumerable<IRecording>?>? recordingsContextTask = null;
            Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask = null;
            Task<IFeatureSubscription?>? subscriptionContextTask = null;
            Task<DateTime?>? timeContextTask = null;
            Task<IEnumerable<IStreamPosition>?>? lastViewedPositionContextTask = null;

            try
            {
                try
                {
                    IsLoadingPage = true;

                    // Declaring a task to update the recording context
                    recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, errors, cancellationToken);

                    seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, errors, cancellationToken);

                    subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, errors, cancellationToken);

                    timeContextTask =
                        ContextRetriever.FetchTimeContext(_IntervalClock, cancellationToken);

                    lastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, errors, cancellationToken);

                    var pageTask = _ContentRetrievalService.GetPageDefinition(pageId, language, screen,
                        cancellationToken);

                    var page = await pageTask.ConfigureAwait(false);

                    Title = page.Title;
                    // Icons are wrapped only when the page provides image sources; otherwise
                    // PageIcon becomes null rather than an empty collection.
                    PageIcon = page.IconImageSources?.ToList() is { } iconImages ? new ReadOnlyCollection<IImageSource>(iconImages) : null;

                    // LoadTabs completes once every tile group of every tab has been created and
                    // its first incremental load and decorative tiles have finished, so the
                    // finally block sees the loaded tiles.
                    await LoadTabs(page, cancellationToken).ConfigureAwait(false);
                }
#pragma warning disable CA1031 // Do not catch general exception types
                catch (Exception ex)
#pragma warning restore CA1031 // Do not catch general exception types
                {
                    errors.Add(new Error.Error("LoadPredefinedPage_failed", ErrorType.Error, ex, () => LoadPredefinedPage(pageId, language, screen, cancellationToken)));
                }

            }
            finally
            {
                IsLoadingPage = false;

                // This runs whether loading succeeded or failed, with the token of this load and
                // the context tasks started above.
                await ContextualizeTileGroupsContent(GetTileGroups(Tabs), recordingsContextTask, seriesDetailContextTask, subscriptionContextTask, timeContextTask,
                    lastViewedPositionContextTask, _ParentalControlService, _AiringService, MutableErrors,
                    cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Works like LoadPredefinedPage, but the page is addressed by name alone, without language
        /// and screen; failures are recorded as LoadNamedPage_failed, with a retry for the same
        /// name and token.
        /// </summary>
        private async Task LoadNamedPage(NamedPageDefinitionIdentifier pageId,
            CancellationToken? cancellationToken)
        {
            var errors = MutableErrors;

            Task<IEnumerable<IRecording>?>? recordingsContextTask = null;
            Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask = null;
            Task<IFeatureSubscription?>? subscriptionContextTask = null;
            Task<DateTime?>? timeContextTask = null;
            Task<IEnumerable<IStreamPosition>?>? lastViewedPositionContextTask = null;

            try
            {
                try
                {
                    IsLoadingPage = true;

                    // Declaring a task to update the recording context
                    recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, errors, cancellationToken);

                    seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, errors, cancellationToken);

                    subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, errors, cancellationToken);

                    timeContextTask =
                        ContextRetriever.FetchTimeContext(_IntervalClock, cancellationToken);

                    lastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, errors, cancellationToken);

                    var pageTask = _ContentRetrievalService.GetPageDefinition(pageId, cancellationToken);

                    var page = await pageTask.ConfigureAwait(false);

                    Title = page.Title;
                    // As in the predefined page, PageIcon becomes null when the page has no icon
                    // sources.
                    PageIcon = page.IconImageSources?.ToList() is { } iconImages ? new ReadOnlyCollection<IImageSource>(iconImages) : null;

                    await LoadTabs(page, cancellationToken).ConfigureAwait(false);
                }
#pragma warning disable CA1031 // Do not catch general exception types
                catch (Exception ex)
#pragma warning restore CA1031 // Do not catch general exception types
                {
                    errors.Add(new Error.Error("LoadNamedPage_failed", ErrorType.Error, ex, () => LoadNamedPage(pageId, cancellationToken)));
                }

            }
            finally
            {
                IsLoadingPage = false;

                await ContextualizeTileGroupsContent(GetTileGroups(Tabs), recordingsContextTask, seriesDetailContextTask, subscriptionContextTask, timeContextTask,
                    lastViewedPositionContextTask, _ParentalControlService, _AiringService, MutableErrors,
                    cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Replaces Tabs with a new read-only view at once, before any tab is added, so the
        /// previous tabs disappear and the new ones appear as they are created. Tabs are added in
        /// page definition order and load their details concurrently; the returned task completes
        /// when every tab has finished. Within a tab, tile groups may finish in any order.
        /// </summary>
        internal Task LoadTabs(PageDefinition pageDefinition, CancellationToken? token)
        {
            var tabs = new ObservableCollection<ITab>();
            Tabs = new ReadOnlyObservableCollection<ITab>(tabs);

            var tabLoadingTasks = new List<Task>(pageDefinition.Tabs.Count);

            foreach (var serviceTab in pageDefinition.Tabs)
            {
                var mutableTileGroups = new
                    ObservableCollection<ITileGroup>();

                var tab = new Tab(serviceTab, mutableTileGroups);

                tabs.Add(tab);

                tabLoadingTasks.Add(LoadTabDetails(tab, serviceTab, token));
            }

            return Task.WhenAll(tabLoadingTasks);
        }

        /// <summary>
        /// Loads the next batch of tiles for one tile group and is called through the group's
        /// incremental collection. The group view model is found by reference equality of its
        /// description. When the tile list is empty, the group information is fetched again and
        /// written back into the tab's collection under the writer lock. Each batch gets freshly
        /// started context tasks and is contextualized before it is returned. A failure is recorded
        /// as LoadTiles_failed and then rethrown, so the caller sees it as well.
        /// </summary>
        internal async Task<LoadMoreItemsResult<ITile>> LoadTiles(Tab tab,
            MultiReadSingleWriteLockable<ObservableCollection<ITileGroup>> lockableTileGroups,
            ITileGroupDescription tileGroupDescription, bool isTileListEmpty, CancellationToken? token)
        {
            var tileGroups = tab.MutableTileGroups;

            var errors = MutableErrors;

            var vmTileGroup =
                tileGroups.Cast<TileGroup>().Where(x => ReferenceEquals(x.TileGroupDescription, tileGroupDescription)).FirstOrDefault();

            // Starts from the group information stored when the group was created, unless the
            // block below replaces it.
            var tileGroup = vmTileGroup!.TileGroupInformation;

            if (isTileListEmpty) // The tile list is empty when a new group is introduced in the page
            {
                var tileGroupTask = GetTileGroup(tileGroupDescription);
                tileGroup = await tileGroupTask.ConfigureAwait(false);
                // Reassign value
                vmTileGroup!.TileGroupInformation = tileGroup;
                // Reassign TileGroup to reflect changes in the UI
                lockableTileGroups.ExecuteAsWriter(resource =>
                {

                    var index = resource.IndexOf(vmTileGroup);
                    // Assigning the same instance at its own index raises a replace notification,
                    // which makes bound views pick up the new group information. Example: the
                    // group at index 2 is set to itself at index 2.
                    resource[index] = vmTileGroup;
                });
            }

            try
            {
                // from this point, we need to be able to load more tiles when necessary.

                var loadingWorkTask = _ContentRetrievalService.GetNextSetOfTiles(tileGroup, token);
                // The result carries the loaded tiles and CanLoadMoreTiles, which becomes the
                // returned flag; a false flag ends incremental loading for the group.
                var loadingWork = await loadingWorkTask.ConfigureAwait(false);

                //Creating ViewModel from service model
                var loadedTiles = loadingWork.LoadedTiles;
                var loadedTilesViewModels = CreateTiles(loadedTiles, token);
                // Broadcast and channel content must be in place before contextualization, because
                // tiles are sorted by their content.
                var loadedTilesViewModelsTask = await loadedTilesViewModels.ConfigureAwait(false);

                // These context tasks are started after the tiles exist and serve only this batch.
                var recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, MutableErrors, token);

                var seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, MutableErrors, token);

                var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, MutableErrors, token);

                var timeContextTask =
                    ContextRetriever.FetchTimeContext(_IntervalClock, token);

                var lastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, MutableErrors, token);

                await ContextualizeTilesContent(loadedTilesViewModelsTask, recordingsContextTask, seriesDetailContextTask, subscriptionContextTask,
                    timeContextTask, lastViewedPositionContextTask, _ParentalControlService, _AiringService, MutableErrors,
                    token).ConfigureAwait(false);
                

                var result = new LoadMoreItemsResult<ITile>
                {
                    Items = loadedTilesViewModelsTask.ToList(),
                    CanLoadMoreItems = loadingWork.CanLoadMoreTiles
                };
                return result;
            }
            catch (Exception exception)
            {
                errors.Add(new Error.Error("LoadTiles_failed", ErrorType.Error, exception, () => LoadTiles(tab, lockableTileGroups, tileGroupDescription, isTileListEmpty, token)));
                throw;
            }
        }

        /// <summary>
        /// One writer lock per tab wraps the tab's tile group collection. Every group load of the
        /// tab, and their later LoadTiles calls, share it, so inserts and replacements never
        /// interleave. Each description gets its own concurrent load.
        /// </summary>
        internal Task LoadTabDetails(Tab tab, Bellelin.TV.BEPContentManagement.Model.Tab serviceTab, CancellationToken? token)
        {
            var tileGroupLoadingTasks = new List<Task>();

            var tileGroupLockable = new MultiReadSingleWriteLockable<ObservableCollection<ITileGroup>>(tab.MutableTileGroups);

            var tabDescriptors = serviceTab.TileGroupDescriptions;

            for (var index = 0; index < tabDescriptors.Count; ++index)
            {
                tileGroupLoadingTasks.Add(CreateAndLoadTileGroupDetails(tab, tabDescriptors, tileGroupLockable, index, token));
            }

            return Task.WhenAll(tileGroupLoadingTasks);
        }

        /// <summary>
        /// Fetches one tile group and wraps it in a view model whose tiles load incrementally
        /// through CreateAndLoadTiles. It inserts the view model at the position that keeps
        /// description order, then performs the group's first load.
        /// </summary>
        internal async Task CreateAndLoadTileGroupDetails(Tab tab,
            IReadOnlyList<ITileGroupDescription> tileGroupDescriptions,
            MultiReadSingleWriteLockable<ObservableCollection<ITileGroup>> lockableTileGroups,
            int indexOfTileGroupDescription, CancellationToken? token)

        {
            var mutableTiles =
                new ObservableCollection<ITile>();

            var tileGroupDescription = tileGroupDescriptions[indexOfTileGroupDescription];

            var tileGroupTask = GetTileGroup(tileGroupDescription);

            var tileGroup = await tileGroupTask.ConfigureAwait(false);

            var tileGroupViewModel = new TileGroup(tileGroup, tileGroupDescription,
                new IncrementalLoadableObservableCollection<ITile>(mutableTiles, CreateAndLoadTiles));

            lockableTileGroups.ExecuteAsWriter(resource =>
            {
                var index = 0;

                // Example with descriptions A, B and C finishing in the order B, C, A. B finds an
                // empty list and goes to index 0. C checks A (absent) and B (at 0) and goes to 1.
                // A has no predecessor and goes to 0, giving A, B, C. The index ends up right
                // after the last predecessor already present.
                if (resource.Any())
                {
                    // we find where was the new group inserted
                    for (var i = 0; i < indexOfTileGroupDescription; i++)
                    {
                        // the group might not exist in the tileGroups yet, because this is an async call and the order is not replicated

                        var vmTileGroup = resource.Cast<TileGroup>().Where(tg => ReferenceEquals(tg.TileGroupDescription, tileGroupDescriptions[i]))
                            .FirstOrDefault();
                        if (vmTileGroup is not null)
                            index = resource.IndexOf(vmTileGroup) + 1;
                    }
                }
                

                // The insert runs under the writer lock, so two groups finishing together cannot
                // compute positions from the same snapshot.
                resource.Insert(index, tileGroupViewModel);
            });

            await LoadTileGroupDetails(tileGroupViewModel, tileGroup, token).ConfigureAwait(false);
            return;

            // This local callback is captured by the incremental collection, and the emptiness
            // check runs at each call; only a load with no tile present refetches the group
            // information.
            Task<LoadMoreItemsResult<ITile>> CreateAndLoadTiles()
            {
                return LoadTiles(tab, lockableTileGroups, tileGroupDescription, !mutableTiles.Any(), token);
            }

        }
        /// <summary>
        /// Starts the first incremental load of the group's tiles and, concurrently, loads the
        /// contents of its optional start and end tiles. The decorative tiles are converted through
        /// ConvertTile, cast to Tile and set on the group before their content arrives. Without
        /// start and end tiles, only the incremental load is awaited.
        /// </summary>
        internal Task LoadTileGroupDetails(TileGroup tileGroup, Bellelin.TV.BEPContentManagement.Model.TileGroup serviceTileGroup, CancellationToken? token)
        {
            var startTile = serviceTileGroup.StartTile;
            var endTile = serviceTileGroup.EndTile;

            var tasks = new List<Task>(2)
            {
                ((IncrementalLoadableObservableCollection<ITile>) tileGroup.Tiles).PerformIncrementalLoad(token)
            };

            var decorativeTiles = new List<Tile>();

            if (startTile is not null)
            {
                var startTileViewModel = ConvertTile(startTile);
                decorativeTiles.Add((Tile)startTileViewModel);
                tileGroup.StartTile = startTileViewModel;
            }
            
            if (endTile is not null)
            {
                var endTileViewModel = ConvertTile(endTile);
                decorativeTiles.Add((Tile)endTileViewModel);
                tileGroup.EndTile = endTileViewModel;
            }
                

            if (decorativeTiles.Any())
            {
                tasks.Add(LoadTileContents(decorativeTiles, token));
            }

            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Converts each service tile and then waits until their contents are loaded. A converted
        /// tile that is not a Tile becomes a null entry, which the content loaders skip.
        /// </summary>
        internal async Task<IEnumerable<ITile>> CreateTiles(
            IEnumerable<Bellelin.TV.BEPContentManagement.Model.Tile> serviceTiles, CancellationToken? token)
        {
            if (serviceTiles is null)
                throw new ArgumentNullException(nameof(serviceTiles));

            var mutableTiles = serviceTiles.Select(tile => ConvertTile(tile) as Tile).ToList();
            var tilesTask = LoadTileContents(mutableTiles, token);
            await tilesTask.ConfigureAwait(false);
            return mutableTiles;
        }

        /// <summary>
        /// Broadcast and channel contents need service calls and run concurrently.
        /// Label-and-background and named contents are built synchronously before this returns. The
        /// tiles are materialized once, so the concurrent loaders and the synchronous steps
        /// enumerate the same list.
        /// </summary>
        internal Task LoadTileContents(IEnumerable<Tile?> tiles, CancellationToken? token)
        {
            if (tiles is null)
                throw new ArgumentNullException(nameof(tiles));

            var tilesList = tiles.ToList();
            var contentLoadingTask =
                Task.WhenAll(LoadBroadcastTileContents(tilesList, _AiringService, token), LoadChannelTileContents(tilesList, _ChannelService, _ReadonlyAccountProvider, token));

            //Doing it synchronously because there is no outbound service required.
            LoadLabelAndBackgroundTileContents(tilesList);
            LoadNamedTileContentTileContents(tilesList);

            return contentLoadingTask;
        }

        /// <summary>
        /// Groups broadcast tiles by their media asset identifier and asks the airing service once
        /// per distinct identifier. Each tile of that identifier then gets its own adapter and
        /// content. Example: tiles T1 and T2 for broadcast X and T3 for Y make two requests, and
        /// X's airing is wrapped twice, once for T1 and once for T2. Null tiles and tiles of other
        /// content kinds are ignored.
        /// </summary>
        internal static async Task LoadBroadcastTileContents(IEnumerable<Tile?> tiles, IAiringService airingService, CancellationToken? token)
        {
            if (tiles is null)
                throw new ArgumentNullException(nameof(tiles));

            var tilesIdDictionaryBroadcast = new Dictionary<BEPBroadcastIdentifier, List<Tile?>>();
            
            foreach (var tile in tiles)
            {
                if (tile is null || tile.TileDefinition.Content is not Bellelin.TV.BEPContentManagement.Model.BroadcastTileContent broadcastTile)
                    continue;

                // A key is added only the first time an identifier is seen, so repeated
                // identifiers share one list.
                foreach (var id in new[] { broadcastTile.MediaAssetIdentifier }
                    .Where(id => !tilesIdDictionaryBroadcast.ContainsKey(id)))
                {
                    tilesIdDictionaryBroadcast.Add(id, new List<Tile?>());
                }

                // Selects the dictionary entry whose key equals this identifier, so the tile joins
                // the list of its identifier.
                foreach (var tileAndId in from tileIdToAdd in new[] { broadcastTile.MediaAssetIdentifier } from keyValuePair in tilesIdDictionaryBroadcast where EqualityComparer<BEPBroadcastIdentifier>.Default.Equals(keyValuePair.Key, tileIdToAdd) select keyValuePair)
                {
                    tileAndId.Value.Add(tile);
                }
            }
            // Returning here avoids any airing request when no tile shows a broadcast.
            if (!tilesIdDictionaryBroadcast.Any())
                return; //No broadcast in these tiles return.
            
            // One request per distinct id, rather than one request per tile (the airing does not
            // carry its broadcast identifier, so each answer is mapped to the id it was asked for).
            var airingTasks = tilesIdDictionaryBroadcast.Keys
                .Select(async id => (id, airing: await airingService.GetAiring(id, token).ConfigureAwait(false)))
                .ToList();
            // All requests run concurrently. If one throws, WhenAll throws and no tile in this
            // call gets broadcast content, because assignment only happens after all requests have
            // completed.
            var airings = await Task.WhenAll(airingTasks).ConfigureAwait(false);

            foreach (var (broadcastIdentifier, airingResult) in airings)
            {
                var airing = airingResult?.Result;
                // A null result leaves the broadcast's tiles without content and reports no error
                // from here.
                if (airing is null)
                    continue;

                var correspondingTiles = tilesIdDictionaryBroadcast[broadcastIdentifier];

                foreach (var tile in correspondingTiles)
                {
                    var tileDefinition = tile!.TileDefinition;
                    var tileDefinitionContent = tileDefinition.Content;

                    if (tileDefinitionContent is not BroadcastTileContent)
                    {
                        continue;
                    }

                    // Each tile gets its own adapter and TileContent, so two tiles never share
                    // content objects even when they show the same airing.
                    var tileWithContent = new AiringToBroadcastAdapter(airing);

                    var uniqueTileContent = new TileContent<Broadcast>(tileWithContent);
                    tile.Content = uniqueTileContent;
                }
            }
        }

        /// <summary>
        /// Groups channel tiles by channel identifier, in the same way as broadcast tiles. The
        /// active account is fetched once, before any channel request, and passed to each one, and
        /// every request asks for all channel context. The first channel of each answer is used; an
        /// empty or null answer leaves that identifier's tiles without content.
        /// </summary>
        internal static async Task LoadChannelTileContents(IEnumerable<Tile?> tiles, IChannelService channelService, IReadOnlyAccountProvider readOnlyAccountProvider, CancellationToken? token)
        {
            if (tiles is null)
                throw new ArgumentNullException(nameof(tiles));

            var tilesIdDictionaryChannels = new Dictionary<BEPChannelIdentifier, List<Tile?>>();

            foreach (var tile in tiles)
            {
                if (tile is null || tile.TileDefinition.Content is not Bellelin.TV.BEPContentManagement.Model.ChannelTileContent channelTile)
                    continue;

                foreach (var id in new[] { channelTile.MediaAssetIdentifier }
                    .Where(id => !tilesIdDictionaryChannels.ContainsKey(id)))
                {
                    tilesIdDictionaryChannels.Add(id, new List<Tile?>());
                }

                foreach (var tileAndId in from tileIdToAdd in new[] { channelTile.MediaAssetIdentifier } from keyValuePair in tilesIdDictionaryChannels where EqualityComparer<BEPChannelIdentifier>.Default.Equals(keyValuePair.Key, tileIdToAdd) select keyValuePair)
                {
                    tileAndId.Value.Add(tile);
                }
            }

            if (!tilesIdDictionaryChannels.Any())
                return;

            //We want to get only streamable channels. The streamability is given by the account however on the setup page the account might not be loaded yet.
            var accountTask = readOnlyAccountProvider.GetActiveAccount();
            // The account is awaited before any channel request is made, so all requests share the
            // same account.
            var account = await accountTask.ConfigureAwait(false);
            // One request per distinct id: the channel does not carry its identifier, so each
            // answer is mapped to the id it was asked for.
            var channelTasks = tilesIdDictionaryChannels.Keys
                .Select(async id => (id, channels: await channelService.GetChannels(account, new Bellelin.TV.Model.ChannelIdentifier[] { id }, ChannelContextFlag.IncludeAll, token).ConfigureAwait(false)))
                .ToList();
            // As with broadcasts, one failing request makes WhenAll throw before any channel
            // content is assigned.
            var channelsLoaded = await Task.WhenAll(channelTasks).ConfigureAwait(false);

            foreach (var (channelIdentifier, channelsResult) in channelsLoaded)
            {
                var channel = channelsResult?.Result?.FirstOrDefault();
                if (channel is null)
                    continue;

                var correspondingTiles = tilesIdDictionaryChannels[channelIdentifier];

                foreach (var tile in correspondingTiles)
                {
                    var tileDefinition = tile!.TileDefinition;
                    var tileDefinitionContent = tileDefinition.Content;

                    if (tileDefinitionContent is not ChannelTileContent)
                    {
                        continue;
                    }

                    // Each tile gets a separate adapter around the same loaded channel.
                    var tileWithContent = new ChannelToChannelAdapter(channel);

                    var uniqueTileContent = new TileContent<Channel>(tileWithContent);
                    tile.Content = uniqueTileContent;
                }
            }
        }

        /// <summary>
        /// Builds label and background content directly from the tile definition; a null
        /// BackgroundUrl yields an empty image collection rather than null.
        /// </summary>
        internal static void LoadLabelAndBackgroundTileContents(IEnumerable<Tile?> tiles)
        {
            if (tiles is null)
                throw new ArgumentNullException(nameof(tiles));

            foreach (var tile in tiles.Where(tile => tile is not null && tile.TileDefinition.Content is Bellelin.TV.BEPContentManagement.Model.LabelAndBackgroundTileContent))
            {
                tile!.Content = new TileContent<LabelAndBackgroundTileContent>(
                                            new LabelAndBackgroundTileContent(((Bellelin.TV.BEPContentManagement.Model.LabelAndBackgroundTileContent)tile.TileDefinition.Content!).Label,
                                                new ReadOnlyCollection<IImageSource>(((Bellelin.TV.BEPContentManagement.Model.LabelAndBackgroundTileContent)tile.TileDefinition.Content!).BackgroundUrl is not null ? (((Bellelin.TV.BEPContentManagement.Model.LabelAndBackgroundTileContent)tile.TileDefinition.Content!).BackgroundUrl).ToList() : new List<IImageSource>())));
            }
        }

        /// <summary>
        /// Copies only the content type from the service definition into the view-model content.
        /// </summary>
        internal static void LoadNamedTileContentTileContents(IEnumerable<Tile?> tiles)
        {
            if (tiles is null)
                throw new ArgumentNullException(nameof(tiles));


            foreach (var tile in tiles.Where(tile => tile is not null && tile.TileDefinition.Content is Bellelin.TV.BEPContentManagement.Model.NamedTileContent))
            {
                tile!.Content = new TileContent<NamedTileContent>(
                    new NamedTileContent(((Bellelin.TV.BEPContentManagement.Model.NamedTileContent)tile.TileDefinition.Content!).ContentType));
            }
        }

        /// <summary>
        /// Creates a SelectableTile when the tile's action carries a selection context, and a plain
        /// Tile otherwise. If ArgumentSelection already holds an argument for the tile's parameter,
        /// the tile is selected only when its own argument is in the selection. Otherwise, the tile
        /// whose argument value equals the parameter default is selected.
        /// </summary>
        internal ITile ConvertTile(Bellelin.TV.BEPContentManagement.Model.Tile serviceTile)
        {
            if (serviceTile.Action is IAction<SelectionActionContext> convertedAction)
            {
                // It is a selectable tile

                // Is it selected?
                var selectedParameters = ArgumentSelection
                    .Select(a => a.Parameter)
                    .ToList();

                var currentArgument = convertedAction.Context.Argument;
                var parameter = currentArgument.Parameter;
                // Example: for parameter Genre with default All and no Genre argument yet, only
                // the All tile is selected; once Drama has been chosen, only the Drama tile is.
                var areParametersEqual = currentArgument.Value.Equals(parameter.DefaultValue);

                var isSelected =
                    selectedParameters.Contains(parameter)
                        ? ArgumentSelection.Contains(currentArgument)
                        : areParametersEqual; // The default value is selected if the parameter is not contained in the arguments

                return new SelectableTile(serviceTile, isSelected);
            }

            return new Tile(serviceTile);
        }

        /// <summary>
        /// An already selected tile is deselected only if another tile of its group is also
        /// selected, so a group never loses its last selection. A tile that is not selected goes
        /// through SelectTile, which also deselects the others. In both cases the parameterizable
        /// groups are then reloaded with the current arguments.
        /// </summary>
        protected override Task ToggleTileSelection(ISelectableTile tile, CancellationToken? cancellationToken)
        {
            if (tile.IsSelected)
            {
                // is there something else to select?
                var selectedTilesOfSameTileGroup = GetSelectedTilesFromSameTileGroup(tile);

                if (selectedTilesOfSameTileGroup != null)
                {
                    // Example: with one selected tile in the group, toggling it changes nothing;
                    // with two, toggling either one leaves the other selected.
                    if (selectedTilesOfSameTileGroup.Count() > 1)
                    {
                        DeselectTile(tile, cancellationToken);
                    }
                }
            }
            else
            {
                SelectTile(tile, cancellationToken);
            }

            return UpdateParameterizableTileGroups(GetTileGroups(Tabs), ArgumentSelection, cancellationToken);
        }

        /// <summary>
        /// Adds the tile's argument to the selection, deselects every other selected tile of the
        /// same group, then marks this tile as selected. An argument already in the selection
        /// returns at once and changes nothing. Tiles that are not Tile, or that lack a selection
        /// action, throw ArgumentException.
        /// </summary>
        internal void SelectTile(ISelectableTile tile, CancellationToken? cancellationToken)
        {
            if (tile is not Tile typedTile)
            {
                throw new ArgumentException($"Argument {nameof(tile)} is not of the right type {nameof(Tile)}.");
            }

            if (typedTile.TileDefinition.Action is not IAction<SelectionActionContext> typedAction)
            {
                throw new ArgumentException(
                    "Tile.Action should be of type IAction<SelectionActionContext>.");
            }

            var argument = typedAction.Context.Argument;

            if (ArgumentSelection.Contains(argument))
            {
                return;
            }

            ArgumentSelection.Add(argument);

            // Deselect other tiles
            var selectedTilesOfSameTileGroup = GetSelectedTilesFromSameTileGroup(tile);

            // This tile is not yet marked as selected, so the list holds only the other selected
            // tiles, and each of them removes its own argument from the selection.
            if (selectedTilesOfSameTileGroup != null)
            {
                foreach (var selectableTile in selectedTilesOfSameTileGroup)
                {
                    DeselectTile(selectableTile, cancellationToken);
                }
            }

            if (tile is SelectableTile selectableTodo)
            {
                selectableTodo.IsSelected = true;
            }
        }

        /// <summary>
        /// Removes the tile's argument from the selection and clears its IsSelected flag. A tile
        /// whose argument is not selected is left untouched. The type checks are the same as in
        /// SelectTile.
        /// </summary>
        internal void DeselectTile(ISelectableTile tile, CancellationToken? cancellationToken)
        {
            if (tile is not Tile typedTile)
            {
                throw new ArgumentException($"Argument {nameof(tile)} is not of the right type {nameof(Tile)}.");
            }

            if (typedTile.TileDefinition.Action is not IAction<SelectionActionContext> typedAction)
            {
                throw new ArgumentException(
                    "Tile.Action should be of type IAction<SelectionActionContext>.");
            }

            var argument = typedAction.Context.Argument;

            var selectedArguments = ArgumentSelection;
            if (selectedArguments.Contains(argument))
            {
                selectedArguments.Remove(argument);

                // The tile (but not the tilegroup) is holding the isselected Binding 
                if (tile is SelectableTile selectableTodo)
                {
                    selectableTodo.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Finds the first group that contains the tile and returns that group's tiles which are
        /// ISelectableTile and selected, or null when no group contains it. The list is
        /// materialized, so callers can deselect while iterating over it.
        /// </summary>
        private IEnumerable<ISelectableTile>? GetSelectedTilesFromSameTileGroup(ISelectableTile tile)
        {
            var tileGroup = GetTileGroups(Tabs).Where(x => x.Tiles.Contains(tile)).FirstOrDefault();

            if (tileGroup is null)
            {
                return null;
            }

            return tileGroup.Tiles.Select(selectableTile => new {selectableTile, typedTile = selectableTile as ISelectableTile})
                .Where(a => a.typedTile is not null && a.typedTile.IsSelected)
                .Select(a => a.typedTile!)
                .ToList();
        }

        /// <summary>
        /// Starts fresh context tasks and picks the parameterizable groups that share a parameter
        /// name with a selected argument. Each of those groups is reloaded concurrently with the
        /// given arguments. Failures are recorded as UpdateParameterizableTileGroups_failed. The
        /// finally block contextualizes only the reloaded groups. If selection failed before the
        /// list was built, null reaches OrganizeTileGroups and nothing is contextualized.
        /// </summary>
        internal async Task UpdateParameterizableTileGroups(IEnumerable<ITileGroup> tileGroups, IList<Argument> arguments, CancellationToken? token)
        {
            var recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, MutableErrors, token);

            var seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, MutableErrors, token);

            var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, MutableErrors, token);

            var timeContextTask =
                ContextRetriever.FetchTimeContext(_IntervalClock, token);

            var lastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, MutableErrors, token);

            List<ITileGroup>? parameterizableTileGroups = null;

            try
            {
                try
                {
                    // We only concern about the ParameterizableTileGroups
                    var candidateTileGroups = tileGroups.Where(tileGroup => ((TileGroup)tileGroup).IsParameterizable).ToList();
                    // Matching is by parameter name. Example: selected arguments for Genre and
                    // Year reload a group with parameters Genre and Channel, but not a group whose
                    // only parameter is Channel.
                    var selectedParams = arguments.Select(argument => argument.Parameter);

                    // Filter out parameterizabletilegroups with the right parameter
                    parameterizableTileGroups =
                        candidateTileGroups.Where(ptg => ((ParameterizableTileGroupDefinition)((TileGroup)ptg).TileGroupDescription).Parameters.Join(selectedParams,
                            param => param.Name,
                            sp => sp.Name,
                            (param, sp) => true)
                            .Any()).ToList();

                    var tasks = parameterizableTileGroups.Select(tileGroup => UpdateTileGroup(tileGroup, arguments, token));

                    await Task.WhenAll(tasks.ToList()).ConfigureAwait(false);
                }
                catch (Exception exception)
                {
                    MutableErrors.Add(new Error.Error("UpdateParameterizableTileGroups_failed", ErrorType.Error, exception, () => UpdateParameterizableTileGroups(tileGroups, arguments, token)));
                }
            }
            finally
            {
                await ContextualizeTileGroupsContent(parameterizableTileGroups, recordingsContextTask, seriesDetailContextTask, subscriptionContextTask, timeContextTask,
                    lastViewedPositionContextTask, _ParentalControlService, _AiringService, MutableErrors,
                    token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Recomputes the group definition from the current arguments, clears the loaded tiles,
        /// fetches the group again, then reruns its first load and its decorative tiles. Groups
        /// that are not TileGroup are skipped.
        /// </summary>
        private async Task UpdateTileGroup(ITileGroup tileGroupToUpdate,
            IList<Argument> arguments, CancellationToken? token)
        {
            if (tileGroupToUpdate is not TileGroup typedTileGroup)
                return;

            // we need to load first all the tiles and find which tiles should be set as selected.
            var tileGroupDescription = typedTileGroup.TileGroupDescription;
            var contentRetrievalService = _ContentRetrievalService;
            
            var tileGroupDefinition =
                ConvertTileGroupDescriptionToTileGroupDefinition(contentRetrievalService, tileGroupDescription, arguments, MutableErrors);

            ((IncrementalLoadableObservableCollection<ITile>)typedTileGroup.Tiles).Clear();

            var tileGroupTask = contentRetrievalService.GetTileGroup(tileGroupDefinition, token);
            var tileGroup = await tileGroupTask.ConfigureAwait(false);

            await LoadTileGroupDetails(typedTileGroup, tileGroup, token).ConfigureAwait(false);
        }

        /// <summary>
        /// A parameterizable description is turned into a definition by the service, using
        /// arguments ordered by its parameters; a plain definition is used as it is. Any other
        /// type, null included, records a tilegroup_wrong_type warning and returns null.
        /// </summary>
        internal static TileGroupDefinition? ConvertTileGroupDescriptionToTileGroupDefinition(IDynamicContentRetrievalService contentRetrievalService, ITileGroupDescription tileGroupDescription, IList<Argument> arguments,
            ObservableCollection<IError> errors)
        {
            TileGroupDefinition? tileGroupDefinition;

            if (tileGroupDescription is ParameterizableTileGroupDefinition parameterizableTileGroupDefinition)
            {
                tileGroupDefinition = contentRetrievalService
                    .ObtainTileGroupDefinition(parameterizableTileGroupDefinition, PrepareArguments(parameterizableTileGroupDefinition.Parameters, arguments, contentRetrievalService));
            }
            else if (tileGroupDescription is TileGroupDefinition nonParameterizableTileGroupDefinition)
            {
                tileGroupDefinition = nonParameterizableTileGroupDefinition;
            }
            else
            {
                errors.Add(new Error.Error("tilegroup_wrong_type", ErrorType.Warning, new Exception("The TileGroupDescription was of unrecognized type " + (tileGroupDescription?.GetType().FullName ?? "NULL"))));
                return null;
            }

            return tileGroupDefinition;
        }

        /// <summary>
        /// Returns one entry per parameter, in parameter order, holding the first input argument
        /// whose parameter name matches. A parameter without a matching argument gets the
        /// FirstOrDefault default. Example: parameters Year, Genre with a selection of Genre=Drama
        /// give an entry for Year without a match, then Genre=Drama.
        /// </summary>
        internal static IEnumerable<Argument> PrepareArguments(IEnumerable<Parameter> parameters, IList<Argument> inputArguments,
            IDynamicContentRetrievalService contentRetrievalService)
        {
            return parameters
                .Select(parameter => new
                {
                    parameter,
                    argument = inputArguments.FirstOrDefault(a => a.Parameter.Name == parameter.Name)
                })
                .Select(a => a.argument)
                .ToList();
        }

        /// <summary>
        /// Before the definition is built, each parameter without a same-named argument gets one
        /// created from its default value. That argument is added to ArgumentSelection itself, so
        /// later ConvertTile calls see the default tile as selected. The group is then requested
        /// without a cancellation token.
        /// </summary>
        private Task<Bellelin.TV.BEPContentManagement.Model.TileGroup> GetTileGroup(ITileGroupDescription tileGroupDescription)
        {
            var contentRetrievalService = _ContentRetrievalService;
            var errors = MutableErrors;
            var arguments = ArgumentSelection;

            if (tileGroupDescription is ParameterizableTileGroupDefinition parameterizableTileGroupDefinition)
            {
                // add the default parameter
                foreach (var parameter in parameterizableTileGroupDefinition.Parameters
                    .Where(parameter => arguments.FirstOrDefault(a => a.Parameter.Name == parameter.Name) == null))
                {
                    // Modifies the shared selection, so every group that uses the same parameter
                    // name sees this default from now on.
                    arguments.Add(contentRetrievalService.CreateArgumentFromParameterDefaultValue(parameter));
                }
            }

            var tileGroupDefinition =
                ConvertTileGroupDescriptionToTileGroupDefinition(contentRetrievalService, tileGroupDescription, arguments, errors);

            return contentRetrievalService.GetTileGroup(tileGroupDefinition, null);
        }

        /// <summary>
        /// Flattens the tile groups of all tabs into a materialized list and drops null groups. It
        /// returns null for null tabs, and callers pass that null on to OrganizeTileGroups, which
        /// accepts it.
        /// </summary>
        internal static IEnumerable<ITileGroup>? GetTileGroups(IEnumerable<ITab>? tabs)
        {
            if (tabs is null)
                return null;

            return tabs
                .SelectMany(tab => tab.TileGroups)
                .Where(tileGroup => tileGroup is not null)
                .ToList();
        }

        /// <summary>
        /// Sorts the tiles of each group with OrganizeTiles and concatenates each kind in group
        /// order. Every list is created up front, so a null input returns seven empty lists rather
        /// than null.
        /// </summary>
        internal static OrganizedTileGroups OrganizeTileGroups(IEnumerable<ITileGroup> tileGroups)
        {
            var result = new OrganizedTileGroups
            {
                Broadcasts = new List<IBroadcast>(),
                BroadcastPrograms = new List<IProgram>(),
                Channels = new List<IChannel>(),
                Recordings = new List<API.Recordings.IRecording>(),
                RecordingPrograms = new List<IProgram>(),
                VodVariants = new List<IVODVariant>(),
                ChannelPrograms = new List<IProgram>()
            };

            if (tileGroups is null)
                return result;

            foreach (var tileGroup in tileGroups)
            {
                // The group's tiles are materialized before sorting, so the result reflects the
                // tiles present at this moment.
                var tiles = OrganizeTiles(tileGroup.Tiles.ToList());

                result.Broadcasts.AddRange(tiles.Broadcasts);
                result.BroadcastPrograms.AddRange(tiles.BroadcastPrograms);
                result.Channels.AddRange(tiles.Channels);
                result.Recordings.AddRange(tiles.Recordings);
                result.RecordingPrograms.AddRange(tiles.RecordingPrograms);
                result.VodVariants.AddRange(tiles.VodVariants);
                result.ChannelPrograms.AddRange(tiles.ChannelPrograms);
            }

            return result;
        }

        /// <summary>
        /// Holds tile contents sorted by kind, plus the programs found for broadcasts, channel live
        /// broadcasts and recordings, which feed the parental control lookups. A program list may
        /// be shorter than its item list, because items without a program contribute none.
        /// </summary>
        internal struct OrganizedTileGroups
        {
            public List<IBroadcast> Broadcasts;
            public List<IProgram> BroadcastPrograms;
            public List<IChannel> Channels;
            public List<IProgram> ChannelPrograms;
            public List<API.Recordings.IRecording> Recordings;
            public List<IProgram> RecordingPrograms;
            public List<IVODVariant> VodVariants;
        }

        /// <summary>
        /// Each tile goes to the first case its content matches, and content of no listed kind is
        /// ignored. The item is added before its program is read, so a broadcast without a program
        /// is still contextualized. The continue in each case only skips the program and moves on
        /// to the next tile.
        /// </summary>
        internal static OrganizedTileGroups OrganizeTiles(IEnumerable<ITile> tiles)
        {
            var result = new OrganizedTileGroups
            {
                Broadcasts = new List<IBroadcast>(),
                BroadcastPrograms = new List<IProgram>(),
                Channels = new List<IChannel>(),
                Recordings = new List<API.Recordings.IRecording>(),
                RecordingPrograms = new List<IProgram>(),
                VodVariants = new List<IVODVariant>(),
                ChannelPrograms = new List<IProgram>()
            };

            foreach (var tile in tiles)
            {
                switch (tile.Content)
                {
                    case IContainer<IBroadcast> broadcastContainer:
                    {
                        var broadcast = broadcastContainer.ContainedItem;

                        result.Broadcasts.Add(broadcast);
                        var program = broadcast.Program;

                        if (program is null)
                            continue;

                        result.BroadcastPrograms.Add(program);
                        break;
                    }
                    case IContainer<IChannel> channelContainer:
                    {
                        var channel = channelContainer.ContainedItem;
                        result.Channels.Add(channel);
                        // Example: a channel whose station is not time aware lands in Channels but
                        // adds nothing to ChannelPrograms.
                        var liveBroadcast = (channel.Station as ITimeAwareStation)?.LiveBroadcast;
                        var program = liveBroadcast?.Program;

                        if (program is null)
                            continue;

                        result.ChannelPrograms.Add(program);

                        break;
                    }
                    case IContainer<API.Recordings.IRecording> recordingContainer:
                    {
                        var recording = recordingContainer.ContainedItem;
                        result.Recordings.Add(recording);
                        var program = recording?.Broadcast?.Program;

                        if (program is null)
                            continue;

                        result.RecordingPrograms.Add(program);
                        break;
                    }
                    case IContainer<IVODVariant> vodVariantContainer:
                    {
                        var vodVariant = vodVariantContainer.ContainedItem;
                        // VOD variants contribute no program; their parental control lookup works
                        // on the variants themselves.
                        result.VodVariants.Add(vodVariant);
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A null language maps to Undefined, and a language outside the mapping throws
        /// ArgumentException, which LoadData records as an error.
        /// </summary>
        internal static UILanguage ConvertToUiLanguage(Language? language)
        {
            if (language == null)
                return UILanguage.Undefined;

            if (!LanguageMapping.TryGetValue(language, out var uiLanguage))
                throw new ArgumentException("Unknown UI language.");

            return uiLanguage;
        }

        /// <summary>
        /// Only these three languages have a UI counterpart; any other Language value makes
        /// ConvertToUiLanguage throw.
        /// </summary>
        private static readonly IReadOnlyDictionary<Language, UILanguage> LanguageMapping
             = new Dictionary<Language, UILanguage>
             {
                { Language.English, UILanguage.English },
                { Language.Dutch, UILanguage.Dutch },
                { Language.French, UILanguage.French }
            };
    }
}
