/*
 * Builds the continue-watching swim lane from the user's last viewed stream positions. The
 * positions and the continue-watching settings are loaded together. The newest positions within
 * the maximum age are kept, up to the item limit, and one task is started per position. Each task
 * routes by stream type to a recording, airing or VOD check, which yields a swim lane item or
 * null. The list API awaits every task and keeps the null results. The observable API pushes only
 * non-null items, in completion order, each tagged with its index in the newest-first order.
 */
using Bellelin.API.VODCatalog;
using Bellelin.Core.Observer;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using System.ComponentModel;

namespace Bellelin.TV.Application.Services.Swimlane
{
    /// <summary>
    /// Answers the two lane ids in Ids, and builds its items from last viewed positions filtered by
    /// the boot configuration's continue-watching criteria.
    /// </summary>
    public class ContinueWatchingClientSwimLane : Client.Services.SwimLanes.ClientSwimLane
    {
        #region Fields

        /// <summary>
        /// How long to wait for the replay information, when not populated.
        /// </summary>
        private static readonly TimeSpan _WaitForReplayInformationTimeOut = TimeSpan.FromSeconds(2);

        #endregion

        #region Constructor

        /// <summary>
        /// Every dependency is required; any null argument throws ArgumentNullException before any
        /// property is set.
        /// </summary>
        public ContinueWatchingClientSwimLane(ILastViewedPositionProvider lastViewedPositionProvider, IRecordingService recordingService, IAiringService airingService, IChannelService channelService, IVODCatalogBrowseService vodCatalogBrowseService, IBootConfigurationSettingsService bootService, ITimeService timeService)
        {
            LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            VODCatalogBrowseService = vodCatalogBrowseService ?? throw new ArgumentNullException(nameof(vodCatalogBrowseService));
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        #endregion

        #region ClientSwimLane implementation

        /// <summary>
        /// A new list is built on each access, so changing the returned list does not change later
        /// results.
        /// </summary>
        public override List<string> Ids => new List<string> { "SL_ContWatch", "APP-SL-CW" };

        #endregion

        #region Properties

        protected ILastViewedPositionProvider LastViewedPositionProvider { get; }
        protected IRecordingService RecordingService { get; }
        protected IAiringService AiringService { get; }
        protected IChannelService ChannelService { get; }
        protected IVODCatalogBrowseService VODCatalogBrowseService { get; }
        protected IBootConfigurationSettingsService BootService { get; }
        protected ITimeService TimeService { get; }

        #endregion

        #region ClientSwimLane implementation

        /// <summary>
        /// Task.WhenAll keeps the order of the created tasks, so the result is newest-first. It
        /// holds a null entry for every position whose check filtered the item out.
        /// </summary>
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
        {
            var tasks = await CreateCheckGetModelTasks().ConfigureAwait(false);
            var results = await Task.WhenAll(tasks).ConfigureAwait(false);
            return results.ToList();
        }

        public override IObservable<ISwimLaneItem> GetClientSwimLaneItemsObservable(IAccessPoint accessPoint = null)
        {
            // Declared as null first because the lambda below refers to the observable inside its
            // own initializer, which C# rejects for an unassigned local.
            Subject<ISwimLaneItem> observable = null;
            observable = new Subject<ISwimLaneItem>(async () =>
            {
                // Kept as a separate list because it stays unchanged while mutableTasks shrinks,
                // so IndexOf below still finds each task's original position.
                var tasks = (await CreateCheckGetModelTasks().ConfigureAwait(false)).ToList();   //Should contain the model tasks.
                //At this moment the tasks are already running by calling CreateCheckGetModelTasks.
                var mutableTasks = new List<Task<ISwimLaneItem>>(tasks);
                while (mutableTasks.Any())
                {
                    // Handles whichever task finishes first, so fast checks such as cached
                    // recordings are pushed without waiting for slow ones.
                    var task = await Task.WhenAny(mutableTasks).ConfigureAwait(false);
                    mutableTasks.Remove(task);
                    if (task.Result != null)
                    {
                        var swimLaneItem = task.Result;
                        if (swimLaneItem != null)
                        {
                            // Index restores the newest-first rank lost by pushing in completion
                            // order. For example, with tasks [A, B, C] where C finishes first, C
                            // is pushed first with Index 2.
                            swimLaneItem.Index = (uint)tasks.IndexOf(task);
                            observable.PushNext(swimLaneItem);
                        }
                    }
                }
                // Reached only after every task has been taken out of mutableTasks.
                observable.PushCompleted();
            });

            return observable;
        }

        #endregion

        #region Protected implementation

        /// <summary>
        /// Creates the model check/get tasks to get all the continue watching models.
        /// </summary>
        /// <returns></returns>
        protected virtual async Task<IEnumerable<Task<ISwimLaneItem>>> CreateCheckGetModelTasks()
        {
            var input = await this.GetCheckGetModelsInput().ConfigureAwait(false);
            var positions = input.Item1;
            var config = input.Item2;
            // Missing positions or missing settings give an empty lane rather than an error.
            if (positions == null || config == null)
            {
                return Enumerable.Empty<Task<ISwimLaneItem>>();
            }

            // Duration() makes the age absolute, so timestamps in the future are also measured
            // against ItemMaxAge. For example, with 25 positions, 15 of them within ItemMaxAge and
            // ItemLimit 10, the newest 10 are checked. The trailing ToList starts every check at
            // once, and the null filter drops only missing tasks, not null results.
            var currentTime = await TimeService.GetCurrentTime().ConfigureAwait(false);
            return positions.OrderByDescending(p => p.TimeStamp)
                            .Where(p => (p.TimeStamp - currentTime).Duration() < config.ItemMaxAge)
                            .Take((int)config.ItemLimit)
                            .ToArray()
                            .Select(pos => CheckGetModel(config, pos))
                            .Where(task => task != null)
                            .ToList();
        }

        private async Task<(IList<IStreamPosition>, ContinueWatchingSettings)> GetCheckGetModelsInput()
        {
            // Both requests are started before awaiting, so they run concurrently; after WhenAll,
            // reading Result does not block.
            var lastPositionTask = this.LastViewedPositionProvider.GetLastViewedPositions();
            var configTask = this.BootService.GetBootConfigurationSettings();
            await Task.WhenAll(configTask, lastPositionTask).ConfigureAwait(false); ;

            var positions = lastPositionTask.Result?.Result;
            var config = configTask.Result?.ContinueWatchingConfigSettings;

            return (positions, config);
        }


        /// <summary>
        /// Any stream type other than Recording, Airing or VOD yields an already-completed task
        /// with a null result, so the index bookkeeping still counts that position.
        /// </summary>
        protected virtual Task<ISwimLaneItem> CheckGetModel(ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (pos.StreamType == StreamType.Recording)
            {
                return this.GetRecordingIfInRange(config, pos);
            }
            if (pos.StreamType == StreamType.Airing)
            {
                return this.GetAiringIfInRange(config, pos);
            }
            if (pos.StreamType == StreamType.VOD)
            {
                return this.GetVODIfInRange(config, pos);
            }
            return Task.FromResult((ISwimLaneItem)null);
        }

        /// <summary>
        /// An airing qualifies only if it was watched past the catch-up minimum, has a program that
        /// is not Rated18, is below the maximum watched share of its Start-to-End length, and
        /// reports CanReplay as true.
        /// </summary>
        private async Task<ISwimLaneItem> GetAiringIfInRange(ContinueWatchingSettings config, IStreamPosition pos)
        {
            IAiring airing = null;
            if (DidStartWatching(pos, config.CatchUpCriteria))
            {
                var airingResult = await this.AiringService.GetAiring(pos.ContentId).ConfigureAwait(false);
                airing = airingResult?.Result;
                if (airing?.Program == null || airing.Program.ParentalRating == Bellelin.TV.DomainModel.ParentalRating.Rated18)
                {
                    airing = null;
                }
                else
                {
                    var total = (airing.End - airing.Start).TotalSeconds;
                    if (!WatchedLessThanMaximumPercentage(total, pos, config.CatchUpCriteria))
                    {
                        airing = null;
                    }
                    //In case the replay information is not populated directly, wait a bit for it.
                    else
                    {
                        // The handler is attached before CanReplay is read, so a change that
                        // happens between the read and the wait still completes tcs.
                        var tcs = new TaskCompletionSource<object>();
                        PropertyChangedEventHandler eventHandler = (sender, args) =>
                        {
                            if (args.PropertyName == nameof(IAiring.CanReplay))
                            {
                                tcs.TrySetResult(null);
                            }
                        };
                        airing.PropertyChanged += eventHandler;

                        //The Replay information is not populated directly, we can wait for the notification.
                        if (airing.CanReplay == null)
                        {
                            // Ends on whichever comes first, the CanReplay notification or the
                            // timeout; a timeout leaves CanReplay null, and the airing is dropped
                            // below.
                            await Task.WhenAny(Task.Delay(_WaitForReplayInformationTimeOut), tcs.Task).ConfigureAwait(false);
                        }
                        // Detached on both paths so the handler does not stay attached to the
                        // airing after this check.
                        airing.PropertyChanged -= eventHandler;
                        if (airing.CanReplay != true)
                        {
                            airing = null;
                        }
                    }
                }
            }

            return Client.Services.SwimLanes.ClientSwimLane.ToSwimLaneItem(airing);
        }

        /// <summary>
        /// Uses RecordingCriteria and the recording's own Start and End, not the airing's, to
        /// measure how much has been watched.
        /// </summary>
        private async Task<ISwimLaneItem> GetRecordingIfInRange(ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (DidStartWatching(pos, config.RecordingCriteria))
            {
                var recordingResult = await this.RecordingService.GetRecording(pos.ContentId).ConfigureAwait(false);
                var recording = recordingResult?.Result;
                if (recording?.Airing?.Program == null || recording.Airing.Program.ParentalRating == Bellelin.TV.DomainModel.ParentalRating.Rated18)
                {
                    return null;
                }
                var total = (recording.End - recording.Start).TotalSeconds;
                if (!WatchedLessThanMaximumPercentage(total, pos, config.RecordingCriteria))
                {
                    return null;
                }
                return Client.Services.SwimLanes.ClientSwimLane.ToSwimLaneItem(recordingResult.Result);
            }
            return null;
        }

        private async Task<ISwimLaneItem> GetVODIfInRange(ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (DidStartWatching(pos, config.VodCriteria))
            {
                var vodResult = await this.VODCatalogBrowseService.GetVODVariantGroup(new VODVariantId(pos.ContentId)).ConfigureAwait(false);
                var vod = vodResult?.Result;
                var retailInfo = (vod as IVODVariantRetailInformation)?.State;
                // Besides the age rating, only variants that are Subscribed or Rented qualify; any
                // other retail state, or no retail information, excludes the item.
                if (vod == null || vod.ParentalRating == Bellelin.TV.VODCatalog.API.ParentalRating.Rated18 || retailInfo == null || retailInfo != VODVariantRetailState.Subscribed && retailInfo != VODVariantRetailState.Rented)
                {
                    return null;
                }
                // A VOD without a Duration is measured against a total of 0 seconds.
                var total = vod.Duration?.TotalSeconds ?? 0;
                if (!WatchedLessThanMaximumPercentage(total, pos, config.VodCriteria))
                {
                    return null;
                }
                // The variant group is returned as the item itself; if it does not implement
                // ISwimLaneItem, the result is null.
                return vod as ISwimLaneItem;
            }
            return null;
        }

        #endregion

        #region Static Helpers

        /// <summary>
        /// No stored position means not started. Null criteria make the minimum zero, so any
        /// position counts as started.
        /// </summary>
        private static bool DidStartWatching(IStreamPosition pos, ContinueWatchingSettings.Criteria criteria)
        {
            if (pos.Position.HasValue)
            {
                return pos.Position.Value >= (criteria?.MinimumWatched ?? TimeSpan.Zero);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when there is no position or no criteria. Otherwise the position is divided
        /// by the total minus the ignored buffer, and that ratio is compared directly with
        /// MaximumWatchedPercentage.
        /// </summary>
        private static bool WatchedLessThanMaximumPercentage(double total, IStreamPosition pos, ContinueWatchingSettings.Criteria criteria)
        {
            if (!pos.Position.HasValue || criteria == null)
            {
                return true;
            }
            var ignoredBuffer = criteria.IgnoredBuffer?.TotalSeconds ?? 0;
            // The buffer is subtracted only when it is shorter than the total. For example, total
            // 3600 s with a 300 s buffer gives 3300 s, and a 3000 s position gives about 0.909.
            // With a maximum of 0.9 the item is excluded.
            if (ignoredBuffer < total)
            {
                total -= ignoredBuffer;
            }
            return pos.Position.Value.TotalSeconds / total < criteria.MaximumWatchedPercentage;
        }

        #endregion
    }
}
