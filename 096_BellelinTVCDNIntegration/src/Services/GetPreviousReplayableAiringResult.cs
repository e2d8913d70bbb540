/*
 * Mirrors the next-replayable result for the previous replayable airing: the airing, the skipped
 * airings and the version are assigned after construction, while the error constructor sets only
 * Error and the HTTP responses.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AiringService;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetPreviousReplayableAiringResult : HttpBaseResult, IGetPreviousReplayableAiringResult
    {
        public GetPreviousReplayableAiringResult(params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
        }

        public GetPreviousReplayableAiringResult(TV.DataModel.Error error, params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Error = error;
        }

        public IAiringDataModel PreviousReplayableAiring { get; set; }

        public ICollection<IAiringDataModel> SkippedAirings { get; set; }

        public string Version { get; set; }
    }
}
