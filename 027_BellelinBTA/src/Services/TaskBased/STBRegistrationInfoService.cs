/*
 * Runs the getSTBRegistrationInfo and updateSTBRegistrationInfo calls. Each public method rejects
 * null or failed-validation parameters, then starts building the request and fetching the HTTP
 * client at the same time. It waits for both, executes the request through the overridable
 * ExecuteRequest, and wraps the raw HttpResponse in the matching result type. Request building,
 * the relative URIs, execution and parsing are all virtual, so a subclass can replace any single
 * step. The client and base URI come from the providers held by BTABaseService.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class STBRegistrationInfoService : BTABaseService
	{
		#region Constructors

		/// <summary>
		/// This older constructor wraps the fixed client and URI each in a ValueProvider and chains
		/// to the provider-based constructor, so both constructors end up with the same state.
		/// </summary>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public STBRegistrationInfoService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public STBRegistrationInfoService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// This is a relative path that BuildGetSTBRegistrationInfoHttpRequest passes to
		/// RequestFactory.CreateRequest along with BaseUriProvider. Overriding the property changes
		/// the endpoint without touching the request code.
		/// </summary>
		protected virtual string GetSTBRegistrationInfo_Uri
		{
			get { return "broker/bta/getSTBRegistrationInfo"; }
		}

		protected virtual string UpdateSTBRegistrationInfo_Uri
		{
			get { return "broker/bta/updateSTBRegistrationInfo"; }
		}

		#endregion

		#region Requests

		/// <summary>
		/// Executes the getSTBRegistrationInfo request.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the request.</param>
		/// <param name="cancellationToken">The cancellation token for the request.</param>
		/// <returns>Returns the result of the request.</returns>
		public virtual async Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// A null argument fails at once with ArgumentNullException, before any request is
			// built or client is fetched.
			if (requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}
			// Validation runs only when the parameters implement IValidatable. Parameters that do
			// not implement it skip this check and are sent as they are. A false result from
			// Validate raises ArgumentException.
			var validatable = requestParameters as IValidatable;
			if (validatable != null && !validatable.Validate())
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

			// The request build and the client lookup both return tasks and are started before
			// either is awaited, so they can run at the same time. Task.WhenAll throws if either
			// one fails. That means the .Result reads below only happen after both tasks have
			// finished successfully and cannot block.
			var createRequestTask = BuildGetSTBRegistrationInfoHttpRequest(requestParameters);
			var getHttpClientTask = HttpClientProvider.GetValue();
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
			// ConfigureAwait(false) means the code after each await does not resume on the
			// caller's synchronization context. The nullable cancellation token is passed through
			// to the client unchanged.
			var httpResponse = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, cancellationToken).ConfigureAwait(false);
			return ParseGetSTBRegistrationInfoResultResponse(httpResponse);
		}

		/// <summary>
		/// Executes the updateSTBRegistrationInfo request.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the request.</param>
		/// <param name="cancellationToken">The cancellation token for the request.</param>
		/// <returns>Returns the result of the request.</returns>
		public virtual async Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			if (requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}
			var validatable = requestParameters as IValidatable;
			if (validatable != null && !validatable.Validate())
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

			var createRequestTask = BuildUpdateSTBRegistrationInfoHttpRequest(requestParameters);
			var getHttpClientTask = HttpClientProvider.GetValue();
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
			var httpResponse = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, cancellationToken).ConfigureAwait(false);
			return ParseUpdateSTBRegistrationInfoResponse(httpResponse);
		}

		#endregion

		#region Methods

		#region Creating HttpRequests

		/// <summary>
		/// Builds the http request for the getSTBRegistrationInfo request.
		/// </summary>
		/// <param name="requestParameters">The request parameters.</param>
		/// <returns>Returns a new http request for the getSTBRegistrationInfo request.</returns>
		protected virtual Task<HttpRequest> BuildGetSTBRegistrationInfoHttpRequest(GetSTBRegistrationInfoRequestParameters requestParameters)
		{
			// The HTTP method comes from ServiceDescription, while the path comes from the
			// overridable GetSTBRegistrationInfo_Uri.
			return RequestFactory.CreateRequest(ServiceDescription.GetSTBRegistrationInfo_Method, BaseUriProvider, GetSTBRegistrationInfo_Uri, requestParameters);
		}

		/// <summary>
		/// Builds the http request for the updateSTBRegistrationInfo request.
		/// </summary>
		/// <param name="requestParameters">The request parameters.</param>
		/// <returns>Returns a new http request for the updateSTBRegistrationInfo request.</returns>
		protected virtual Task<HttpRequest> BuildUpdateSTBRegistrationInfoHttpRequest(UpdateSTBRegistrationInfoRequestParameters requestParameters)
		{
			return RequestFactory.CreateRequest(ServiceDescription.UpdateSTBRegistrationInfo_Method, BaseUriProvider, UpdateSTBRegistrationInfo_Uri, requestParameters);
		}

		#endregion

		#region Creating Models from HttpResponses

		/// <summary>
		/// Parsing only wraps the response, and UpdateSTBRegistrationInfoResult builds its typed
		/// response from it.
		/// </summary>
		protected virtual UpdateSTBRegistrationInfoResult ParseUpdateSTBRegistrationInfoResponse(HttpResponse response)
		{
			return new UpdateSTBRegistrationInfoResult(response);
		}

		protected virtual GetSTBRegistrationInfoResult ParseGetSTBRegistrationInfoResultResponse(HttpResponse response)
		{
			return new GetSTBRegistrationInfoResult(response);
		}

		#endregion

		#region Executing HttpRequests

		/// <summary>
		/// This is a virtual hook around the client call, so a subclass can intercept or replace
		/// how requests are sent.
		/// </summary>
		protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
		{
			return httpClient.ExecuteRequest(request, cancellationToken);
		}

		#endregion

		#endregion
	}
}
