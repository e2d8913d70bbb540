/*
 * Result and typed response for the obsolete search call. DoSearchResult wraps the HttpResponse in
 * BTAHttpResponseDoSearch, which relies on the base class to read it as BTAResponseDoSearch. Both
 * carry the same obsolete marker as the request parameters.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.Services.TaskBased
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class DoSearchResult : RequestResult<BTAHttpResponseDoSearch>
    {
        public DoSearchResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseDoSearch(httpResponse);
        }
    }

    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class BTAHttpResponseDoSearch : BTABaseHttpResponse<BTAResponseDoSearch>
    {
        public BTAHttpResponseDoSearch(HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }
}
