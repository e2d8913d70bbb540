/*
 * Input for a next-replayable-airing lookup, pairing a reference airing with a channel.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AiringService
{
    public interface IGetNextReplayableAiringRequest
    {
        IAiringDataModel Airing { get; set; }

        IChannelDataModel Channel { get; set; }
    }
}
