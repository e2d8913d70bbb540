/*
 * Input for an airings query: the channels to cover and a From-To time window, all set by the
 * caller.
 */
using System;
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetAiringsRequest
    {
        ICollection<IChannelDataModel> Channels { get; set; }

        DateTime From { get; set; }

        DateTime To { get; set; }
    }
}
