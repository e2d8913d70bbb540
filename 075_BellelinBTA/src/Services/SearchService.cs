/*
 * Request and response types for last searches and search. GetLastSearchesResult wraps the raw
 * response in BTAHttpResponseGetLastSearches through the base-constructor hook. The search
 * responses are declared only as typed wrappers, and the DoSearch one is marked Obsolete, so uses
 * of it produce a build warning.
 */
using System;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetLastSearches : BTABaseHttpResponse<BTAResponseGetLastSearches>
    {
        public BTAHttpResponseGetLastSearches(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    /// <summary>
    /// Only the overload taking network-type-specific parameters is declared, so this request
    /// cannot be built without them.
    /// </summary>
    public class GetLastSearchesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetLastSearchesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }

    public class GetLastSearchesResult : RequestResult<BTAHttpResponseGetLastSearches>
    {
        public GetLastSearchesResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        /// <summary>
        /// Called by the RequestResult constructor, and the returned wrapper becomes Response.
        /// </summary>
        protected override BTAHttpResponseGetLastSearches GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetLastSearches(httpResponse);
        }
    }

    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class BTAHttpResponseDoSearch : BTABaseHttpResponse<BTAResponseDoSearch>
    {
        public BTAHttpResponseDoSearch(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseSearch : BTABaseHttpResponse<BTAResponseSearch>
    {
        public BTAHttpResponseSearch(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }
}
