/*
 * Binds RequestResult to BTAHttpResponseDoSearch for the obsolete DoSearch call;
 * GetBTAHttpResponse wraps each raw HttpResponse in a new typed response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.Services
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class DoSearchResult : RequestResult<BTAHttpResponseDoSearch>
    {
        public DoSearchResult(HttpResponse httpResponse):base(httpResponse)
        {
        }

        protected override BTAHttpResponseDoSearch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDoSearch(httpResponse);
        }
    }
}
