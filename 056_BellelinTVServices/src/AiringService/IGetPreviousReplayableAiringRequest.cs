/*
 * Input for a previous-replayable-airing lookup, pairing a reference airing with a channel.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetPreviousReplayableAiringRequest
    {
        IAiringDataModel Airing { get; set; }

        IChannelDataModel Channel { get; set; }
    }
}
