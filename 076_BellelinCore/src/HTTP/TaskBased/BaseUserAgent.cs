/*
 * Funnels both client interfaces into one protected ExecuteRequest that subclasses implement, so
 * each subclass writes its request logic once.
 */
#region Using Directives

using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

#endregion

namespace Bellelin.Core.HTTP.TaskBased {
	public abstract class BaseUserAgent : IHttpClient, HTTP1_1.IHttpClient<Task<HttpResponse>> {
		#region Methods
		protected abstract Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken);
		Task<HttpResponse> IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken) {
			return ExecuteRequest(request, cancellationToken);
		}
		Task<HttpResponse> HTTP1_1.IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request) {
			// This interface has no token parameter, so null is passed and its callers get no
			// cancellation control.
			return ExecuteRequest(request, null);
		}
		#endregion
	}
}
