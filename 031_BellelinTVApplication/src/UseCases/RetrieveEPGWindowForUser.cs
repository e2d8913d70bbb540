/*
 * Gathers the data for an EPG window: the current user, all channels, and the airing time range
 * from the EPG settings. All three requests start at once, and a single ContinueTask waits on
 * Task.WhenAll of them. The callback copies the user and the time range into the response. On
 * success it sorts the channels and rewraps them, keeping HTTP responses where present, and on
 * failure it passes the service result through. It then completes the shared TaskCompletionSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveEPGWindowForUser
    {
        IChannelService _ChannelService;
        IReadOnlyUserProvider _UserProvider;
        IEPGSettingsProvider _EPGSettingProvider;

        public RetrieveEPGWindowForUser(IReadOnlyUserProvider userProvider, IChannelService channelService, IEPGSettingsProvider epgSettingProvider)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _EPGSettingProvider = epgSettingProvider ?? throw new ArgumentNullException(nameof(epgSettingProvider));
        }

        public Task<ResponseModel> Execute()
        {
            var tcs = new TaskCompletionSource<ResponseModel>();

            var loadUserTask = _UserProvider.GetCurrentUser();

            var loadChannelsTask = _ChannelService.GetChannels();

            var loadEPGSettingsTask = _EPGSettingProvider.EPGAiringsRange();

            // Reading .Result on all three tasks inside the callback relies on every one of them
            // being finished, which waiting on WhenAll provides.
            tcs.ContinueTask(Task.WhenAll(loadUserTask, loadChannelsTask, loadEPGSettingsTask), () =>
            {
                var user = loadUserTask.Result;
                var epgSettings = loadEPGSettingsTask.Result;

                var result = new ResponseModel()
                {
                    User = user,
                    TimeWindow = epgSettings
                };

                if (loadChannelsTask.Result.IsSuccessful)
                {
                    // Channels with no display number are given Int32.MaxValue, so they sort last.
                    // For example, numbers 3, null and 1 sort as 1, 3, null. Ties break on Name.
                    // This line needs Result to be non-null whenever IsSuccessful is true, because
                    // no null-conditional guards it.
                    var sortedChannels = loadChannelsTask.Result.Result
                        .OrderBy(channel => channel.UsersTVDisplayNumber ?? Int32.MaxValue)
                        .ThenBy(channel => channel.Name)
                        .ToList();

                    result.Result = (loadChannelsTask.Result as DomainModel.HttpDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IChannel>>) == null ? new DomainModel.DomainModelResult<IList<DomainModel.IChannel>>(sortedChannels) :
                        new DomainModel.HttpDomainModelResult<IList<DomainModel.IChannel>>(sortedChannels, (loadChannelsTask.Result as DomainModel.HttpDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IChannel>>).HttpResponses.ToArray());
                }
                else
                {
                    // The failed result is assigned as it is. The types match because the response
                    // is typed on ICollection of channels, the same type the channel service
                    // returns.
                    result.Result = loadChannelsTask.Result;
                }

                tcs.TrySetResult(result);
            });


            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ICollection<DomainModel.IChannel>>();
        }

        public class ResponseModel: BaseResponseModel<ICollection<DomainModel.IChannel>>
        {
            public DomainModel.IUser User { get; set; }
            public Bellelin.Core.Range.ComparableBoundsCheckableRange<DateTime> TimeWindow { get; set; }

            [Obsolete("2018/10/01: Use the Result instead")]
            public IList<DomainModel.IChannel> Channels => Result.Result.ToList();
        }
    }
}
