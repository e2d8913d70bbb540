/*
 * Wraps the raw HttpResponse of a suggestions call in a typed BTAHttpResponseSuggestions.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class SuggestionsResult : RequestResult<BTAHttpResponseSuggestions>
    {
        public SuggestionsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseSuggestions GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSuggestions(httpResponse);
        }
    }
}
