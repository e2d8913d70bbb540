/*
 * Result holding a user's TV channel ids as plain strings.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IGetUsersTVChannelIdsResult : IServiceResult
    {
        ICollection<string> UsersTVChannelIds { get; }
    }
}
