/*
 * Wraps the raw HttpResponse of a search call in a typed BTAHttpResponseSearch, via RequestResult.
 */
using Bellelin.BTA.Core.Connectivity;
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SearchResult : RequestResult<BTAHttpResponseSearch>
    {
        public SearchResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseSearch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSearch(httpResponse);
        }
    }
}
