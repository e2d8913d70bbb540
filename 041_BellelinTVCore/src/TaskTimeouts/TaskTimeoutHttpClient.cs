/*
 * Decorates an HTTP client so that any request whose response takes longer than the span from the
 * provider fails with TaskTimeoutException. The span is read again for each request.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TaskTimeoutHttpClient : BaseDecoratingUserAgent
    {
        protected virtual IValueProvider<TimeSpan> TimeoutValueProvider { get; }

        public TaskTimeoutHttpClient(
            IHttpClient httpClientToDecorate, 
            IValueProvider<TimeSpan> timeoutValueProvider)
            : base(httpClientToDecorate)
        {
            TimeoutValueProvider = timeoutValueProvider ?? 
                throw new ArgumentNullException(nameof(timeoutValueProvider));
        }

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, System.Threading.CancellationToken? token)
        {
            // The exception names the decorated client's runtime type and the request path, and
            // AbsolutePath leaves out the query string.
            return 
                base.ExecuteRequest(request, token)
                    .AddTimeout(TimeoutValueProvider, DecoratedHttpClient.GetType(), request.Uri.AbsolutePath)
                ;
        }
    }
}
