/*
 * Collects the current user, the channel list and the EPG airing time window for one request,
 * fetching all three at once and waiting for every one of them. A successful channel list is
 * reordered by the user's display number and then by name, and rewrapped so any HTTP responses
 * stay attached. A failed channel result is passed through unchanged. An exception from any fetch
 * is handed to WebExceptionToResult, and its return becomes the response's Result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CancellationToken = System.Threading.CancellationToken;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveEPGWindowForUser
    {
        IChannelService _ChannelService;
        IValueProvider<IUser> _UserProvider;
        IEPGSettingsProvider _EPGSettingProvider;

        public RetrieveEPGWindowForUser(
            IValueProvider<IUser> userProvider,
            IChannelService channelService,
            IEPGSettingsProvider epgSettingProvider)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _EPGSettingProvider = epgSettingProvider ?? throw new ArgumentNullException(nameof(epgSettingProvider));
        }

        public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
        {
            var result = new ResponseModel();
            try
            {
                var userTask = _UserProvider.GetValue(cancellationToken);
                var channelsTask = _ChannelService.GetChannels();
                var timeWindowTask = _EPGSettingProvider.EPGAiringsRange();
                // The three fetches run concurrently, and only the user provider receives the
                // cancellation token. If any task faults, WhenAll throws and the catch runs before
                // User or TimeWindow are assigned, so both stay unset.
                await Task.WhenAll(userTask, channelsTask, timeWindowTask).ConfigureAwait(false);
                result.User = userTask.Result;
                result.TimeWindow = timeWindowTask.Result;
                if (channelsTask.Result.IsSuccessful)
                {
                    // Channels without a display number sort last through int.MaxValue, and ties
                    // are broken by Name. For example, numbers 3, null, 1 come out as 1, then 3,
                    // then the unnumbered channel.
                    var channelCollection = channelsTask.Result.Result.OrderBy(channel => channel.UsersTVDisplayNumber ?? int.MaxValue).ThenBy(channel => channel.Name).ToList();
                    // The cast on the second branch gives the conditional operator a common type.
                    // The HTTP branch copies the original HttpResponses into the new wrapper, so
                    // they survive when the sorted list replaces the collection.
                    result.Result = channelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> httpResult
                        ? new HttpDomainModelResult<IList<IChannel>>(channelCollection, httpResult.HttpResponses.ToArray())
                        : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<IList<IChannel>>(channelCollection);
                }
                else
                {
                    result.Result = channelsTask.Result;
                }
            }
            catch (Exception exc)
            {
                result.Result = exc.WebExceptionToResult<ICollection<IChannel>>();
            }
            return result;
        }

        public class ResponseModel : BaseResponseModel<ICollection<IChannel>>
        {
            public IUser User { get; set; }
            public ComparableBoundsCheckableRange<DateTime> TimeWindow { get; set; }
        }
    }
}
