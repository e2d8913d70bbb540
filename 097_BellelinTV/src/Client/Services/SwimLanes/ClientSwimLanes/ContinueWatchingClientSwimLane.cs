/*
 * Builds the continue-watching lane from the viewer's last-viewed stream positions and the
 * continue-watching boot settings. Both are fetched concurrently. Positions are then sorted newest
 * first, filtered by age and capped by the item limit. Each remaining position goes to a lookup
 * for its stream type (recording, airing or VOD). The lookup yields a model only if the viewer
 * watched past the minimum, stayed under the maximum watched fraction, the content is not rated
 * 18, and the type-specific check passes. Results come back either as one ordered list or pushed
 * one by one as each lookup finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.VODCatalog.API;
using VODCatalogSegments = Bellelin.TV.VODCatalog.API.Segments;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    public class ContinueWatchingClientSwimLane : ClientSwimLane
    {
        public override List<string> Ids { get; } = new List<string> { "SL_ContWatch", "APP-SL-CW" };

        protected ILastViewedPositionProvider LastViewedPositionProvider { get; }

        protected IRecordingService RecordingService { get; }

        protected DomainModelServices.TaskBased.IAiringService AiringService { get; }

        protected IChannelService ChannelService { get; }

        protected VODCatalog.API.TaskBased.IBrowseService BrowseService { get; }

        protected IConverter<IVODVariant, DomainModel.IVOD> VODConverter { get; }

        protected IBootConfigurationSettingsService BootService { get; }

        public ContinueWatchingClientSwimLane(ILastViewedPositionProvider lastViewedPositionProvider, 
            IRecordingService recordingService,
            DomainModelServices.TaskBased.IAiringService airingService,
            IChannelService channelService,
            VODCatalog.API.TaskBased.IBrowseService browseService,
            IConverter<IVODVariant, DomainModel.IVOD> vodConverter,
            IBootConfigurationSettingsService bootService)
        {
            // Every dependency is rejected when null here, so the lookups below dereference the
            // services without further checks.
            LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            VODConverter = vodConverter ?? throw new ArgumentNullException(nameof(vodConverter));
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
        }

        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
        {
            // The lookups are already running when this returns; Task.WhenAll keeps their input
            // order, so the list stays newest first, and positions rejected by a lookup yield null
            // and are dropped after conversion.
            var taskList = await CreateCheckGetModelTasks().ConfigureAwait(false);

            var models = await Task.WhenAll(taskList).ConfigureAwait(false);

            var items = models?.Select(ToSwimLaneItem).Where(item => item != null).ToList() as IList<ISwimLaneItem>;

            return items;
        }

        protected virtual async Task<IEnumerable<Task<IBaseDomainModel>>> CreateCheckGetModelTasks()
        {
            var input = await GetCheckGetModelsInput().ConfigureAwait(false);

            var streamPositions = input.Item1;
            var config = input.Item2;
            // Missing positions or missing continue-watching settings give an empty lane rather
            // than an error.
            if (streamPositions == null || config == null)
            {
                return Enumerable.Empty<Task<IBaseDomainModel>>();
            }

            // Sorting comes before Take so the limit keeps the most recent positions: with twelve
            // positions inside ItemMaxAge and an ItemLimit of 10, the ten newest are kept.
            // Duration() makes the age check absolute. ToList is needed because Select is lazy;
            // enumerating the query twice would start every lookup again.
            var tasks = streamPositions
                .OrderByDescending(p => p.TimeStamp)
                .Where(p => (p.TimeStamp - DateTime.Now).Duration() < config.ItemMaxAge)
                .Take((int) config.ItemLimit)
                .Select(pos => CheckGetModel(config, pos))
                .Where(task => task != null)
                .ToList();

            return tasks;
        }

        private async Task<ValueTuple<IList<IStreamPosition>, BootConfigurationSettings.ContinueWatchingSettings>> GetCheckGetModelsInput()
		{
            // Both requests start before either is awaited so they run in parallel; if either
            // faults, the WhenAll below rethrows and no lane is built.
            var lastViewedPositionsTask = LastViewedPositionProvider.GetLastViewedPositions();
            var bootConfigTask = BootService.GetBootConfigurationSettings();

            await Task.WhenAll(bootConfigTask, lastViewedPositionsTask).ConfigureAwait(false);

            // The outer Result is the completed task's value and the inner Result is the list it
            // wraps; either being null ends in the empty lane above.
            var streamPositions = lastViewedPositionsTask.Result?.Result;

            var config = bootConfigTask.Result?.ContinueWatchingConfigSettings;

            return new ValueTuple<IList<IStreamPosition>, BootConfigurationSettings.ContinueWatchingSettings>(streamPositions, config);
        }

        /// <summary>
        /// Unknown stream types get an already completed null task, so the caller's task list stays
        /// uniform and the position is simply dropped.
        /// </summary>
        protected virtual Task<IBaseDomainModel> CheckGetModel(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
		{
			if (pos.StreamType == StreamType.Recording)
			{
                    return GetRecordingIfInRange(config, pos);
			}

            if (pos.StreamType == StreamType.Airing)
            {
                return GetAiringIfInRange(config, pos);
            }

            if (pos.StreamType == StreamType.VOD)
            {
                return GetVODIfInRange(config, pos);
            }

            return Task.FromResult<IBaseDomainModel>(null);
        }

        private async Task<IBaseDomainModel> GetAiringIfInRange(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
        {
            IAiring airing = null;

            if (DidStartWatching(pos, config.CatchUpCriteria))
            {
                var airingResult = await AiringService.GetAiring(
                    pos.ContentId, CancellationToken.None).ConfigureAwait(false);

                airing = airingResult.Result;

                // An airing without program data is rejected the same way as an adult-rated one.
                if (airing?.Program == null || airing.Program.ParentalRating == DomainModel.ParentalRating.Rated18)
                {
                    airing = null;
                }
                else
            {
                var duration = airing.End - airing.Start;

                // The watched fraction is measured against the airing's scheduled length, End
                // minus Start.
                if (!WatchedLessThanMaximumPercentage(duration.TotalSeconds, pos, config.CatchUpCriteria))
                {
                    airing = null;
                }
                else
                {
                        // CanReplay may still be unknown when the airing arrives, so a completion
                        // source is signalled when that property reports a change.
                        var tcs = new TaskCompletionSource<object>();

                        PropertyChangedEventHandler eventRaised = 
                            delegate(object sender, System.ComponentModel.PropertyChangedEventArgs args)
                        {
                            if (args.PropertyName == "CanReplay")
                            {
                                tcs.TrySetResult(null);
                            }
                        };
                    // Subscribing before the HasValue check means a change arriving between the
                    // check and the wait is not missed.
                    airing.PropertyChanged += eventRaised;

                        // The availability to replay has to be know for this airing
                    if (!airing.CanReplay.HasValue)
                    {
                            // The wait is capped by the two-second timeout; if no value arrives by
                            // then, CanReplay stays null and the airing is rejected below.
                            await Task.WhenAny(
                                    Task.Delay(_WaitForReplayInformationTimeOut), 
                                    tcs.Task
                                ).ConfigureAwait(false);
                        }

                    // The handler is detached on both paths so later property changes no longer
                    // reach this completion source.
                    airing.PropertyChanged -= eventRaised;

                    // Only a definite true is accepted; false and a still-unknown null both reject
                    // the airing.
                    if (!(airing.CanReplay == true))
                    {
                        airing = null;
                }
            }
            }
            }

            return airing;
        }

        private async Task<IBaseDomainModel> GetRecordingIfInRange(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
        {
            IRecording recording = null;

            if (DidStartWatching(pos, config.RecordingCriteria))
            {
                var recordingResult = await RecordingService.GetRecording(pos.ContentId).ConfigureAwait(false);

                var shortRecording = recordingResult?.Result;

                if (shortRecording?.Airing?.Program == null || shortRecording.Airing.Program.ParentalRating == DomainModel.ParentalRating.Rated18)
                {
                    recording = null;
                }
                else
                {
                    // The recording's own Start and End give the length used for the watched
                    // fraction.
                    var duration = shortRecording.End - shortRecording.Start;

                    if (!WatchedLessThanMaximumPercentage(duration.TotalSeconds, pos, config.RecordingCriteria))
                    {
                        recording = null;
                    }
                    else
                    {
                        recording = recordingResult?.Result;
                    }
                }
            }

            return recording;
        }

        private async Task<IBaseDomainModel> GetVODIfInRange(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
		{
                DomainModel.IVOD vod = null;

                if (DidStartWatching(pos, config.VodCriteria))
				{
                    var vodId = new VODId
                    {
                        MainVodId = pos.ContentId,
                        VariantsVodIds = null
                    };

                    var vodResult = await BrowseService.GetVOD(vodId, VODCatalogSegments.Values, CancellationToken.None).ConfigureAwait(false);

                    // Only the first variant is considered: it must exist, not be rated 18 and
                    // implement IRental, otherwise the VOD is skipped.
                    if (vodResult?.Result?.Variants?.Any() != true || vodResult.Result.Variants.First().ParentalRating == VODCatalog.API.ParentalRating.Rated18 || !(vodResult.Result.Variants.First() is IRental))
                    {
                        vod = null;
                    }
                    else
                    {
                    var duration = vodResult.Result.Variants.First().Duration;

                    // A missing duration gives a total of 0. The division then yields infinity, or
                    // NaN for a zero position, and both fail the comparison, so such a VOD is
                    // dropped.
                    if (!WatchedLessThanMaximumPercentage(duration?.TotalSeconds ?? 0, pos, config.VodCriteria))
                    {
                        vod = null;
                    }
                    else
                    {
                            // The catalog variant is converted to the domain VOD type that the
                            // lane items are built from.
                            vod = VODConverter.Convert(vodResult.Result.Variants.First());
                        }
                    }
                }

            return vod;
		}

        /// <summary>
        /// Upper bound on how long an airing lookup waits for its replay availability to become
        /// known.
        /// </summary>
        private static readonly TimeSpan _WaitForReplayInformationTimeOut = TimeSpan.FromSeconds(2);

        /// <summary>
        /// A position is required; null criteria make the threshold zero, so any recorded position
        /// counts as started.
        /// </summary>
        private static bool DidStartWatching(IStreamPosition pos, BootConfigurationSettings.ContinueWatchingSettings.Criteria criteria)
        {
            if (pos.Position != null)
            {
                return pos.Position.Value >= (criteria?.MinimumWatched ?? TimeSpan.Zero);
            }

            return false;
        }

        /// <summary>
        /// Returns true when no position or no criteria exist, so this check never rejects on
        /// missing data.
        /// </summary>
        private static bool WatchedLessThanMaximumPercentage(double total, IStreamPosition pos, BootConfigurationSettings.ContinueWatchingSettings.Criteria criteria)
        {
            if (pos.Position != null && criteria != null)
            {
                var buffer = criteria.IgnoredBuffer?.TotalSeconds ?? 0;
                // The ignored buffer is subtracted only when it is shorter than the content, so
                // total cannot drop to zero or below here. Example: 3600 s with a 300 s buffer
                // gives 3300 s; a position of 2970 s gives 0.9, kept at a MaximumWatchedPercentage
                // of 0.95, while 3200 s gives about 0.97 and is dropped.
                if (buffer < total)
                {
                    total -= buffer;
                }

                // The ratio is compared directly with MaximumWatchedPercentage, so that setting is
                // used as a fraction of the adjusted length.
                return pos.Position.Value.TotalSeconds / total < criteria.MaximumWatchedPercentage;
            }

            return true;
        }

        public override IObservable<ISwimLaneItem> GetClientSwimLaneItemsObservable(IAccessPoint accessPoint = null)
        {
            // Declared before assignment so the lambda passed to the constructor can push into the
            // same subject.
            Subject<ISwimLaneItem> observable = null;
            observable = new Subject<ISwimLaneItem>(async () =>
            {
                var taskList = await CreateCheckGetModelTasks().ConfigureAwait(false);

                var tasks = taskList.ToList();
                // A separate copy is shrunk as tasks finish, while tasks keeps the original
                // newest-first order for IndexOf.
                var list = new List<Task<IBaseDomainModel>>(tasks);
                while (list.Any())
                {
                    // Task.WhenAny returns lookups in completion order, so task.Result below is
                    // already available; a faulted lookup would throw here and stop the loop.
                    var task = await Task.WhenAny(list);
                    list.Remove(task);
                    if (task.Result != null)
                    {
                        var item = ClientSwimLane.ToSwimLaneItem(task.Result);
                        if (item != null)
                        {
                            // Index records the item's newest-first position, letting consumers
                            // restore the list order even though items arrive out of order.
                            item.Index = (uint)tasks.IndexOf(task);
                            observable.PushNext(item);
                        }
                    }
                }

                // Completion is pushed only after every lookup has finished, including those that
                // produced no item.
                observable.PushCompleted();
            });
            return observable;
        }
    }
}
