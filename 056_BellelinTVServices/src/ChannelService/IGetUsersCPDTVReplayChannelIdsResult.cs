/*
 * Result holding a user's CPDTV replay channel ids as plain strings.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IGetUsersCPDTVReplayChannelIdsResult : IServiceResult
    {
        ICollection<string> UsersCPDTVReplayChannelIds { get; }
    }
}
