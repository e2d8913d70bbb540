/*
 * Has the same shape as the next-replayable request, an airing and its channel as data-model
 * types, but is typed for the previous-replayable query; both start null.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
namespace Bellelin.TV.DomainModelServices
{
    internal class GetPreviousReplayableAiringRequest : Services.AiringService.IGetPreviousReplayableAiringRequest
    {
        public GetPreviousReplayableAiringRequest()
        {
        }
        public IAiringDataModel Airing
        {
            get; set;
        }
        public IChannelDataModel Channel
        {
            get; set;
        }
    }
}
