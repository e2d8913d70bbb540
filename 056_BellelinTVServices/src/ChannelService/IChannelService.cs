/*
 * Channel lookups: GetChannels takes no user, while the other five queries each take an IUser and
 * return that user's channel ids or display numbering, each kind of list in its own result type.
 */
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IChannelService
    {
        Task<IGetChannelsResult> GetChannels();

        Task<IGetUsersTVChannelDisplayNumbersResult> GetUsersTVChannelDisplayNumbering(IUser user);

        Task<IGetUsersTVChannelIdsResult> GetUsersTVChannelIds(IUser user);

        Task<IGetUsersCPDTVChannelIdsResult> GetUsersCPDTVChannelIds(IUser user);

        Task<IGetUsersCPDTVReplayChannelIdsResult> GetUsersCPDTVReplayChannelIds(IUser user);

        Task<IGetUsersCPDTVReplayPlusChannelIdsResult> GetUsersCPDTVReplayPlusChannelIds(IUser user);
    }
}
