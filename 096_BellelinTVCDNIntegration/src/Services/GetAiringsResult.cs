/*
 * Result of an airings request: either the airings with a version, or an error, in both cases kept
 * with the HTTP responses passed to the base result.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AiringService;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetAiringsResult : HttpBaseResult, IGetAiringsResult
    {
        public ICollection<IAiringDataModel> Airings { get; }

        public string Version { get; }

        public GetAiringsResult(ICollection<IAiringDataModel> airings, string version, params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Airings = airings;
            Version = version;
        }

        /// <summary>
        /// The error form leaves Airings and Version null, so callers should check Error first.
        /// </summary>
        public GetAiringsResult(TV.DataModel.Error error, params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Error = error;
        }
    }
}
