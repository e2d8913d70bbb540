/*
 * Runs the getUserRating and setUserRating calls. Both methods follow the same path: throw on null
 * parameters, throw on parameters whose IValidatable check fails, and build the request while
 * fetching the HTTP client. They then execute the request on that client and wrap the response in
 * the matching result type. Paths are fixed strings, and neither method accepts a cancellation
 * token.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class UserRatingService : BTABaseService
	{
		#region Constructors

		/// <summary>
		/// This older constructor wraps the fixed client and URI in ValueProvider instances and
		/// chains to the provider-based constructor.
		/// </summary>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public UserRatingService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public UserRatingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}

		#endregion

		#region Requests

		/// <summary>
		/// Executes the getUserRating request.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the request.</param>
		/// <returns>Returns the result of the request.</returns>
		public virtual async Task<GetUserRatingResult> GetUserRating(GetUserRatingRequestParameters requestParameters)
		{
			if (requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}
			// Parameters that do not implement IValidatable skip validation entirely. Only a false
			// Validate result raises ArgumentException.
			var validatable = requestParameters as IValidatable;
			if (validatable != null && !validatable.Validate())
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

			// The method comes from ServiceDescription and the relative path is fixed here.
			// RequestFactory combines them with BaseUriProvider, while the client is fetched in
			// parallel.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetUserRating_Method, BaseUriProvider, "broker/bta/getUserRating", requestParameters);
			var getHttpClientTask = HttpClientProvider.GetValue();
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
			// Because WhenAll has already completed without throwing, both .Result reads return at
			// once.
			var httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);
			
			return new GetUserRatingResult(httpResponse);
		}

		/// <summary>
		/// Executes the setUserRating request.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the request.</param>
		/// <returns>Returns the result of the request.</returns>
		public virtual async Task<SetUserRatingResult> SetUserRating(SetUserRatingRequestParameters requestParameters)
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

			// This follows the same sequence as GetUserRating, differing only in the method, path
			// and result type.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.SetUserRating_Method, BaseUriProvider, "broker/bta/setUserRating", requestParameters);
			var getHttpClientTask = HttpClientProvider.GetValue();
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
			var httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);
			
			return new SetUserRatingResult(httpResponse);
		}

		#endregion
	}
}
