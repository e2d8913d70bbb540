/*
 * Holds the outcome of an airings lookup, either the airings with a version string or an Error,
 * and passes any HTTP responses involved to the HttpBaseResult base.
 */
using System.Collections.Generic;

using Bellelin.TV.Services;
using Bellelin.TV.DataModel;
using System;
using Bellelin.TV.Services.AiringService;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetAiringsResult : Bellelin.TV.Services.HttpBaseResult, IGetAiringsResult
    {
        #region Properties

        public ICollection<IAiringDataModel> Airings { get; }

        public string Version { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Because httpResponses is params, a call that passes no responses gives the base an empty
        /// array rather than null.
        /// </summary>
        public GetAiringsResult(ICollection<IAiringDataModel> airings, string version, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Airings = airings;
            Version = version;
        }

        /// <summary>
        /// Airings and Version are get-only and never assigned on this path, so they stay null;
        /// Error is the inherited member set here.
        /// </summary>
        public GetAiringsResult(Error error, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }

        #endregion
    }
}
