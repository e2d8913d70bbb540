/*
 * Holds the next replayable airing, a collection of skipped airings and a version, or an error,
 * along with the HTTP responses. Unlike GetAiringsResult, the data is set through public
 * properties after construction, so the plain constructor leaves all three null.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AiringService;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetNextReplayableAiringResult : HttpBaseResult, IGetNextReplayableAiringResult
    {
        public GetNextReplayableAiringResult(params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
        }

        public GetNextReplayableAiringResult(TV.DataModel.Error error, params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Error = error;
        }

        public ICollection<IAiringDataModel> SkippedAirings { get; set; }

        public IAiringDataModel NextReplayableAiring { get; set; }

        public string Version { get; set; }
    }
}
