/*
 * Input for a current-airings query, naming only the channels to look at.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetCurrentAiringsRequest
    {
        ICollection<IChannelDataModel> Channels { get; set; }
    }
}
