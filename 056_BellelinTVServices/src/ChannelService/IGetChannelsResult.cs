/*
 * Channels query outcome: the channel data models returned, plus the shared success members.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService
{
    public interface IGetChannelsResult : IServiceResult
    {
        ICollection<IChannelDataModel> Channels { get; }
    }
}
