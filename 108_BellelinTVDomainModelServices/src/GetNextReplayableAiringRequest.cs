/*
 * Mutable request naming a data-model airing and its channel, from which the next replayable
 * airing is sought; both properties start null.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
namespace Bellelin.TV.DomainModelServices
{
    internal class GetNextReplayableAiringRequest : Services.AiringService.IGetNextReplayableAiringRequest
    {
        public IAiringDataModel Airing
        {
            get; set;
        }
        public IChannelDataModel Channel
        {
            get;set;
        }
        public GetNextReplayableAiringRequest()
        {
        }
    }
}
