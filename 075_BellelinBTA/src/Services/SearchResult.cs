/*
 * Binds RequestResult to BTAHttpResponseSearch; GetBTAHttpResponse wraps each raw HttpResponse in
 * a new typed response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class SearchResult : RequestResult<BTAHttpResponseSearch>
    {
        public SearchResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        protected override BTAHttpResponseSearch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSearch(httpResponse);
        }
    }
}
