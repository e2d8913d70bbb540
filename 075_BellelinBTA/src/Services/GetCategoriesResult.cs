/*
 * Result of a get-categories request. The override wraps the raw HttpResponse in
 * BTAHttpResponseGetCategories to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetCategoriesResult : RequestResult<BTAHttpResponseGetCategories>
    {
        public GetCategoriesResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetCategories GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetCategories(httpResponse);
    }
}
