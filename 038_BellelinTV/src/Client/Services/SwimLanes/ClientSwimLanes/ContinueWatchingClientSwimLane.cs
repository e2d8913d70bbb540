/*
 * Fills the continue-watching lane from the user's last viewed positions. Positions and boot
 * settings load together. The newest positions within the configured age and item limit are then
 * each resolved concurrently, by stream type, to a recording, airing or VOD. A position is kept
 * only if the user watched at least the minimum, the content is not rated 18, and the watched
 * fraction stays under the configured maximum. Surviving models keep newest-first order and are
 * mapped to lane items, dropping any that map to null.
 */
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Constants;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Providers;
using Bellelin.TV.Client.Providers.BTA;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    public class ContinueWatchingClientSwimLane : ClientSwimLane
    {
        #region Constructor
        /// <summary>
        /// Every dependency is required; a null argument throws here rather than failing later
        /// inside a lane request.
        /// </summary>
        public ContinueWatchingClientSwimLane(ILastViewedPositionProvider lastViewedPositionProvider, IRecordingService recordingService, IAiringService airingService, IChannelService channelService, IBrowseService browseService, IConverter<IVODVariant, DomainModel.IVOD> vodConverter, IBootConfigurationSettingsService bootService)
		{
            LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
			VODConverter = vodConverter ?? throw new ArgumentNullException(nameof(vodConverter));
            BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
		}
        #endregion

        #region IClientSwimLane
        public override string Id => SwimLaneConstants.CONTINUE_WATCHING;
        #endregion

        #region IClientSwimLane
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems()
        {
            Task<IDomainModelResult<IList<IStreamPosition>>> positionsTask = LastViewedPositionProvider.GetLastViewedPositions();
            Task<BootConfigurationSettings> configTask = BootService.GetBootConfigurationSettings();

            // Both requests start before this await, so they run concurrently. A missing result or
            // missing continue-watching settings gives an empty lane rather than an error.
            await Task.WhenAll(configTask, positionsTask).ConfigureAwait(false);
            IList<IStreamPosition> positions = positionsTask.Result?.Result;
            BootConfigurationSettings.ContinueWatchingSettings config = configTask.Result?.ContinueWatchingConfigSettings;
            if (positions == null || config == null)
            {
                return new List<ISwimLaneItem>();
            }

            IList<IBaseDomainModel> models = await GetModels(positions, config).ConfigureAwait(false);

            // Null lane items are removed after GetModels has already applied the item limit, so
            // the lane can hold fewer than ItemLimit entries.
            return models.Select(ToSwimLaneItem)
                         .Where(item => item != null)
                         .ToList();
        }
        #endregion

        #region Protected Members
        protected virtual ILastViewedPositionProvider LastViewedPositionProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected virtual IAiringService AiringService { get; }

        protected virtual IChannelService ChannelService { get; }

        protected virtual IBrowseService BrowseService { get; }

        protected virtual IConverter<IVODVariant, DomainModel.IVOD> VODConverter { get; }
        public IBootConfigurationSettingsService BootService { get; }
        #endregion

        #region Private Members
        protected virtual async Task<IList<IBaseDomainModel>> GetModels(IEnumerable<IStreamPosition> positions, BootConfigurationSettings.ContinueWatchingSettings config)
        {
            // Sorts newest first, drops positions older than ItemMaxAge, then caps at ItemLimit.
            // The cap counts positions before any are rejected later, so a limit of 10 with 3
            // rejections gives 7 models.
            IEnumerable<IStreamPosition> rel = (positions.OrderByDescending(p => p.TimeStamp)
            .Where(p => DateTime.Now - p.TimeStamp < config.ItemMaxAge)
            .Take((int) config.ItemLimit));
            // ToList starts every lookup at once. The list keeps the sorted order, so reading
            // results from it preserves newest-first order whichever lookup finishes first.
            var getModelTasks = rel.Select((pos) => CheckGetModel(config, pos)).ToList();
            await Task.WhenAll(getModelTasks).ConfigureAwait(false);

            // A null tuple means a check rejected the position; a tuple whose model is null is
            // skipped as well.
            return
                getModelTasks
                .Select(task => task.Result)
                .Where(tuple => tuple != null)
                .Where(tuple => tuple.Item2 != null)
                .Select(tuple => tuple.Item2)
                .ToList();
        }
        /// <summary>
        /// Chooses the lookup by stream type; any other type resolves to null and GetModels drops
        /// it.
        /// </summary>
        protected virtual Task<Tuple<IStreamPosition, IBaseDomainModel>> CheckGetModel(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (pos.StreamType == StreamType.Recording)
            {
                return CheckGetRecording(config, pos);
            }
            else if (pos.StreamType == StreamType.Airing)
            {
                return CheckGetAiring(config, pos);
            }
            else if (pos.StreamType == StreamType.VOD)
            {
                return CheckGetVOD(config, pos);
            }
            return Task.FromResult<Tuple<IStreamPosition, IBaseDomainModel>>(null);
        }

        /// <summary>
        /// CatchUpCriteria must pass before the service call, so positions below the minimum cost
        /// no request.
        /// </summary>
        private async Task<Tuple<IStreamPosition, IBaseDomainModel>> CheckGetAiring(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (!DidStartWatching(pos, config.CatchUpCriteria))
            {
                return null;
            }
            var res =  await AiringService.GetAiring(pos.ContentId).ConfigureAwait(false);
            IAiring airing = res.Result;
            if (airing != null)
            {
                // The status is refreshed before CanReplay is read, so the replay check sees the
                // refreshed state. CanReplay must be exactly true, so null counts as not
                // replayable.
                await airing.RequestStatusRefresh().ConfigureAwait(false);
            }
            if (airing == null || airing.Program.ParentalRating == DomainModel.ParentalRating.Rated18 || airing.CanReplay != true)
            {
                return null;
            }
            
            // The airing's scheduled length, End minus Start, is the total that the watched
            // fraction is measured against.
            if (!DidNotWatchEnough(((airing.End-airing.Start).TotalSeconds), pos, config.CatchUpCriteria))
            {
                return null;
            }

            return new Tuple<IStreamPosition, IBaseDomainModel>(pos, airing);
        }
        /// <summary>
        /// Follows the same steps as the airing check but uses RecordingCriteria, and measures
        /// progress against the recorded airing's scheduled length.
        /// </summary>
        private async Task<Tuple<IStreamPosition, IBaseDomainModel>> CheckGetRecording(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (!DidStartWatching(pos, config.RecordingCriteria))
            {
                return null;
            }
            
            IDomainModelResult<IRecording> recording = await RecordingService.GetRecording(pos.ContentId).ConfigureAwait(false);
            if( recording?.Result == null  || recording.Result.Airing.Program.ParentalRating == DomainModel.ParentalRating.Rated18)
            {
                return null;
            }
                        
            var airing = recording.Result.Airing;
            if( !DidNotWatchEnough((airing.End-airing.Start).TotalSeconds, pos, config.RecordingCriteria))
            {
                return null;
            }
            return new Tuple<IStreamPosition, IBaseDomainModel>(pos, recording.Result);
        }
        
        private async Task<Tuple<IStreamPosition, IBaseDomainModel>> CheckGetVOD(BootConfigurationSettings.ContinueWatchingSettings config, IStreamPosition pos)
        {
            if (!DidStartWatching(pos, config.VodCriteria))
            {
                return null;
            }

            // Only the main id is set; no variant ids are requested.
            var vodId = new VODId()
            {
                MainVoidId = pos.ContentId,
                VariantsVodIds = null
            };

            IResult<VODCatalog.API.IVOD> vodTask = await BrowseService.GetVOD(vodId, VODCatalog.API.Segments.Values, System.Threading.CancellationToken.None).ConfigureAwait(false);
            // Only the first variant is checked: it must exist, must not be rated 18, and must be
            // an IRental. That same variant supplies the duration and is the one converted to the
            // domain model.
            if(vodTask == null || vodTask.Result?.Variants?.Any()!=true ||
               vodTask.Result.Variants.First().ParentalRating == VODCatalog.API.ParentalRating.Rated18 ||
               vodTask.Result.Variants.First() is IRental == false
               )
            {
                return null;
            }

            // A missing duration counts as a total of zero seconds.
            if( !DidNotWatchEnough(vodTask.Result.Variants.First().Duration?.TotalSeconds ?? 0, pos, config.VodCriteria))
            {
                return null;
            }
            var vod = VODConverter.Convert(vodTask.Result.Variants.First());

            return new Tuple<IStreamPosition, IBaseDomainModel>(pos, vod);
        }


        /// <summary>
        /// A position with no value counts as not started. Otherwise it must reach MinimumWatched,
        /// and a position equal to the minimum passes.
        /// </summary>
        private static bool DidStartWatching(IStreamPosition pos, BootConfigurationSettings.ContinueWatchingSettings.Criteria criteria)
        {
            if (pos.Position == null)
            {
                return false;
            }
            return pos.Position.Value >= criteria.MinimumWatched;
        }

        /// <summary>
        /// Returns true while the watched fraction is below MaximumWatchedPercentage, after
        /// IgnoredBuffer is subtracted from the total. The ratio is compared directly, so the limit
        /// is on the same scale as the ratio. Example: a total of 3600 s with a 300 s buffer gives
        /// 3300; a position of 1650 s is 0.5, which is kept with a limit of 0.9. A null position
        /// returns true, but callers have already rejected it in DidStartWatching.
        /// </summary>
        private static bool DidNotWatchEnough(double total, IStreamPosition pos, BootConfigurationSettings.ContinueWatchingSettings.Criteria criteria)
        {
            if(pos.Position == null)
            {
                return true;
            }

            var actual = total - (criteria.IgnoredBuffer?.TotalSeconds ?? 0);
            return (pos.Position.Value.TotalSeconds / actual) < criteria.MaximumWatchedPercentage;
        }
        #endregion
    }
}
