/*
 * Builds a "now on TV" lane of up to ChannelCount channels, nine by default. The user's channels
 * and last viewed channel are fetched concurrently, and a missing result becomes an empty list or
 * a null id. When the access point is an AccessPoint with genres, only channels whose current
 * airing shares a genre are kept. The remaining channels are ordered last viewed first, then by
 * display number, then by name, before being cut to ChannelCount and converted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.VODCatalog.Model;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    public class NowOnTVClientSwimLane : ClientSwimLane
    {
        private const int _NumberOfChannelsToShow = 9;
        /// <summary>
        /// Settable per instance; a zero or negative value makes Take yield an empty lane.
        /// </summary>
        public int ChannelCount { get; set; } = _NumberOfChannelsToShow;

        public NowOnTVClientSwimLane(IChannelService channelService)
        {
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

        public IChannelService ChannelService { get; }

        public override List<string> Ids => new List<string>
        {
            "APP-PX-SL-NOWONTV-SPORT-V1",
            "APP-PX-SL-NOWONTV-SERIES-V1",
            "APP-PX-SL-NOWONTV-TVSHOWS-V1",
            "APP-PX-SL-NOWONTV-DOCU-V1",
            "APP-PX-SL-NOWONTV-KIDS-V1",
            "APP-PX-SL-NOWONTV-FR-HOME-V1",
            "APP-PX-SL-NOWONTV-NL-HOME-V1",
            "APP-PX-SL-NOWONTV-EN-HOME-V1",
            "APP-PX-SL-NOWONTV-MOVIES-V1",
            "APP-PX-SL-NOWONTV-MUSIC-V1",
            "APP-SL-NOWONTV"
        };

        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
        {
            var userChannelsTask = ChannelService.GetUserChannels();
            // Both calls are started before any await so they run at the same time; WhenAll
            // rethrows if either task faults.
            var lastViewedChannelTask = ChannelService.GetLastViewedChannel();
            await Task.WhenAll(userChannelsTask, lastViewedChannelTask).ConfigureAwait(false);
            var channels = userChannelsTask?.Result?.Result?.ToList() ?? new List<IChannel>();
            string lastViewedChannelId = lastViewedChannelTask?.Result?.Result?.Id;

            var channelsInAccessPoint = (await GetChannelsForAccessPoint(channels, accessPoint).ConfigureAwait(false));
            // Ordering on a bool puts false first, so the last viewed channel leads. For example,
            // display numbers 1, 2 and 3 with channel 3 last viewed give 3, 1, 2. With no last
            // viewed id, every channel with a non-null id compares true, so the display number
            // decides.
            return channelsInAccessPoint.OrderBy(channel => channel.Id != lastViewedChannelId)
                                        .ThenBy(channel => channel.UsersTVDisplayNumber)
                                        .ThenBy(channel => channel.Name)
                                        .Take(ChannelCount).Select(ToSwimLaneItem).Where(item => item != null).ToList();
        }

        protected virtual async Task<IEnumerable<IChannel>> GetChannelsForAccessPoint(IEnumerable<IChannel> channelsToFilter, IAccessPoint accessPoint)
        {
            // Only the concrete AccessPoint type carries genres; a null access point or any other
            // implementation skips filtering.
            var genres = (accessPoint as AccessPoint)?.Genres;
            
            if (genres == null || !genres.Any())
                return channelsToFilter;

            // ToList starts each current-airing lookup once, so WhenAll and the filter below read
            // the same tasks instead of re-running them.
            var currentAiringTasks = channelsToFilter.Select(channel => channel.GetCurrentAiring()).ToList();

            await Task.WhenAll(currentAiringTasks);

            // Channels with no current airing, program or genre list are dropped. The channel
            // returned is the one carried by the airing result.
            return currentAiringTasks.Where(task => task.Result?.Program?.Genres != null)
                                     .Where(task => task.Result.Program.Genres.Intersect(genres).Any())
                                     .Select(task => task.Result.Channel)
                                     .ToList();
        }
    }
}
