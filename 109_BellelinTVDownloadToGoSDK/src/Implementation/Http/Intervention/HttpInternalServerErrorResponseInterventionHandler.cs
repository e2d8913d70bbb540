/*
 * Decides whether an HTTP call should be tried again: the handler passes the operation and a limit
 * of one re-invocation to its base class, and answers the IsReInvokeNeeded check by awaiting the
 * operation's response and testing it for status 500 Internal Server Error.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Http.Intervention
{
	internal class HttpInternalServerErrorResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<HttpRequest, HttpResponse>
	{
		/// <summary>
		/// Limit passed to the base constructor as the maximum number of re-invocations of the
		/// wrapped operation.
		/// </summary>
		private const uint _MaximumNumberOfReInvokes = 1;

		public HttpInternalServerErrorResponseInterventionHandler(Func<HttpRequest, System.Threading.CancellationToken?, Task<HttpResponse>> operationToReInvoke) : base(operationToReInvoke, _MaximumNumberOfReInvokes)
		{
		}

		protected async override Task<bool> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
		{
			var response = await operationResponseProvider.GetValue().ConfigureAwait(false);

			return IsInternalServerErrorResponse(response);
		}

		private static bool IsInternalServerErrorResponse(HttpResponse response)
		{
			return response.StatusCode == StatusCodes.InternalServerError;
		}
	}
}
