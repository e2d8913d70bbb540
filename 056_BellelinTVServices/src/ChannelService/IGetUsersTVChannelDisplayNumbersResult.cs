/*
 * Result holding the user's channel display numbers as IChannelDisplayNumber entries rather than
 * plain string ids.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IGetUsersTVChannelDisplayNumbersResult : IServiceResult
    {
        ICollection<IChannelDisplayNumber> UsersTVChannelDisplayNumbers { get; }
    }
}
