/*
 * Converts a raw HttpResponse into a BTAHttpResponseGetCategories and keeps it in the inherited
 * Response property.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetCategoriesResult : RequestResult<BTAHttpResponseGetCategories>
    {
        public GetCategoriesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetCategories(httpResponse);
        }
    }
}
