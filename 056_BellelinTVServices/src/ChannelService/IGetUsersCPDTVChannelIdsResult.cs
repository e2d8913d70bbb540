/*
 * Result holding a user's CPDTV channel ids as plain strings.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IGetUsersCPDTVChannelIdsResult : IServiceResult
    {
        ICollection<string> UsersCPDTVChannelIds { get; }
    }
}
