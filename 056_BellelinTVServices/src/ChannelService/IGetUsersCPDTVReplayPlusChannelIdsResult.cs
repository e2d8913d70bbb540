/*
 * Result holding a user's CPDTV replay-plus channel ids as plain strings.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IGetUsersCPDTVReplayPlusChannelIdsResult : IServiceResult
    {
        ICollection<string> UsersCPDTVReplayPlusChannelIds { get; }
    }
}
