/*
 * Executes an HttpRequest and returns TResult, which each variant chooses, such as a Guid or a
 * Task of HttpResponse.
 */
namespace Bellelin.Core.HTTP1_1
{
    public interface IHttpClient<out TResult>
    {
        TResult                             ExecuteRequest(HttpRequest request);
    }
}
