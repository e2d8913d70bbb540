/*
 * Runs the getToken call. GetToken throws on null or invalid parameters, builds the request from
 * ServiceDescription.GetToken_Method and a fixed relative path, and fetches the HTTP client at the
 * same time. It then executes the request directly on that client and wraps the response in a
 * GetTokenResult. The service has no virtual build, execute or parse hooks, and the method takes
 * no cancellation token.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class TokenService : BTABaseService
	{
		#region Constructors

		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public TokenService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public TokenService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}

		#endregion

		#region Requests

		/// <summary>
		/// Executes the getToken request.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the request.</param>
		/// <returns>Returns the result of the request.</returns>
		public virtual async Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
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

			// The request build and the client lookup are started together and joined by WhenAll.
			// WhenAll throws if either task fails, so both .Result reads are only reached after
			// success.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetToken_Method, BaseUriProvider, "broker/bta/getToken", requestParameters);
			var getHttpClientTask = HttpClientProvider.GetValue();
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
			// The client's ExecuteRequest is called with the request alone, with no token, since
			// this method has none to pass.
			var httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);
			
			return new GetTokenResult(httpResponse);
		}

		#endregion
	}
}
