/*
 * Result of a current-airings request, built either from airings and a version or from an error,
 * with the HTTP responses kept by the base result.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AiringService;

namespace Bellelin.TV.CDNIntegration.Services
{
	public class GetCurrentAiringsResult : HttpBaseResult, IGetCurrentAiringsResult
    {
		public ICollection<IAiringDataModel> Airings { get; }

        public string Version { get; }

        public GetCurrentAiringsResult(ICollection<IAiringDataModel> airings, string version, params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Airings = airings;
            Version = version;
        }

        /// <summary>
        /// Airings and Version stay null in this form, since they are get-only and set only by the
        /// other constructor.
        /// </summary>
        public GetCurrentAiringsResult(TV.DataModel.Error error, params HttpResponse[] httpResponses)
            : base(httpResponses)
        {
            Error = error;
        }
	}
}
