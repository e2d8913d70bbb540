using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Core.TaskTimeouts
{
   /// <summary>
   /// Decorates an HTTP client so the request task fails with a timeout when it outlasts the
   /// duration supplied by the provider.
   /// </summary>
   public class TaskTimeoutHttpClient : BaseDecoratingUserAgent
   {
        protected virtual IValueProvider<TimeSpan> TimeoutValueProvider { get; }
        
        public TaskTimeoutHttpClient( IHttpClient httpClientToDecorate
                                    , IValueProvider<TimeSpan> timeoutValueProvider) : base(httpClientToDecorate)
        {
            TimeoutValueProvider = timeoutValueProvider ?? throw new ArgumentNullException(nameof(timeoutValueProvider));
        }

        /// <summary>
        /// The decorated client's type and the request path are passed along so a timeout can be
        /// traced to its source; the timeout is read from the provider on each request.
        /// </summary>
        protected override Task<HttpResponse> ExecuteRequest (HttpRequest request, CancellationToken? token)
        {
           //we do not want to time out the entire HTTP request (i.e. including the response payload), because if the HTTP response was received within the designated timeout, it means that the
           //server has been reachable and the client has send the request. Therefore, we only want to time out the task that tries to send the HTTP request to the designated environment.
           return base.ExecuteRequest(request, token).AddTimeout( TimeoutValueProvider, DecoratedHttpClient.GetType(), request.Uri.AbsolutePath);
        }
   }
}
