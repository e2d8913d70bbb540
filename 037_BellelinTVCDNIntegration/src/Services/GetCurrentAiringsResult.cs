/*
 * Mirrors the windowed result for the current-airings lookup: one constructor stores airings and a
 * version, the other stores only Error, and both forward HTTP responses to HttpBaseResult.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using System;
using System.Collections.Generic;
using Bellelin.TV.Services.AiringService;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetCurrentAiringsResult : Bellelin.TV.Services.HttpBaseResult, IGetCurrentAiringsResult
    {
        #region Properties

        public ICollection<IAiringDataModel> Airings { get; }

        public string Version { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// The given collection reference is stored directly, and a null airings argument is not
        /// rejected here.
        /// </summary>
        public GetCurrentAiringsResult(ICollection<IAiringDataModel> airings, string version, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Airings = airings;
            Version = version;
        }

        /// <summary>
        /// Built this way, Airings and Version remain null and only the inherited Error is set.
        /// </summary>
        public GetCurrentAiringsResult(Error error, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }

        #endregion
    }
}
