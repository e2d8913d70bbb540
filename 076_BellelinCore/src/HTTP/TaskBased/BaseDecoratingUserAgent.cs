/*
 * Wraps another IHttpClient so that subclasses can layer behaviour around it. By default, each
 * request that reaches ExecuteRequest is forwarded unchanged, with its cancellation token, to the
 * wrapped client. That client is also exposed through IDecorator.
 */
#region Using Directives

using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

#endregion

namespace Bellelin.Core.HTTP.TaskBased {
	public abstract class BaseDecoratingUserAgent : BaseUserAgent, IDecorator<IHttpClient> {
		#region Constructors
		public BaseDecoratingUserAgent(IHttpClient httpClientToDecorate) {
			// A null client is rejected at construction so the forwarding call never fails later
			// on a null reference.
			if (httpClientToDecorate == null)
				throw new ArgumentNullException("httpClientToDecorate");

			DecoratedHttpClient = httpClientToDecorate;
		}
		#endregion

		#region Methods
		protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken) {
			return DecoratedHttpClient.ExecuteRequest(request, cancellationToken);
		}
		#endregion

		#region Properties
		protected virtual IHttpClient DecoratedHttpClient { get; }
		IHttpClient IDecorator<IHttpClient>.DecoratedObject { get { return DecoratedHttpClient; } }
		#endregion
	}
}
