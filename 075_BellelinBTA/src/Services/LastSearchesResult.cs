/*
 * Result of a last-searches request. The override wraps the raw HttpResponse in
 * BTAHttpResponseLastSearches to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class LastSearchesResult : RequestResult<BTAHttpResponseLastSearches>
    {
        public LastSearchesResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseLastSearches GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseLastSearches(httpResponse);
    }
}
