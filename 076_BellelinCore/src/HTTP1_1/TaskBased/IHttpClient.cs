/*
 * Declares the asynchronous HTTP client. It inherits an ExecuteRequest(request) that returns
 * Task<HttpResponse> and adds an overload with an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    public interface IHttpClient :
        IHttpClient<Task<HttpResponse>>
    {
        Task<HttpResponse>                  ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken = null);
    }
}
