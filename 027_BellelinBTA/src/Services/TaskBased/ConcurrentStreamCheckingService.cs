using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Provides Concurrent Streams Checking support for the services provided by the SELBERIO-EPG.
	/// This class is thread safe.
	/// </summary>
	public class ConcurrentStreamCheckingService : BTABaseService
	{
		/// <summary>
		/// Creates a new <see cref="ConcurrentStreamCheckingService"/> instance.
		/// </summary>
		/// <param name="httpClient">The <see cref="IHttpClient"/> instance.</param>
		/// <param name="baseUri">The <see cref="Uri"/> instance.</param>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public ConcurrentStreamCheckingService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		/// <summary>
		/// Create a new <see cref="ConcurrentStreamCheckingService"/> instance.
		/// </summary>
		/// <param name="httpClientProvider">The <see cref="IHttpClient"/> provider.</param>
		/// <param name="baseUriProvider">The <see cref="Uri"/> provider.</param>
		public ConcurrentStreamCheckingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Verify whether a given device has CSC support.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Parameters that do not implement IValidatable skip validation and are sent
			// unchecked; only an explicit false fails.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.CheckWatch_Method, BaseUriProvider, "broker/csc/cscCheckWatch", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new CheckWatchResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Start a watch session with Concurrent Stream Checking enabled.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Parameters that do not implement IValidatable skip validation; only an explicit
			// false throws.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.StartWatch_Method, BaseUriProvider, "broker/csc/cscStartWatch", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new StartWatchResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Refresh an opened watch session.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Parameters that do not implement IValidatable skip validation; only an explicit
			// false throws.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.RefreshWatch_Method, BaseUriProvider, "broker/csc/cscRefreshWatch", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new RefreshWatchResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// End opened watch session.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Parameters that do not implement IValidatable skip validation; only an explicit
			// false throws.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.StopWatch_Method, BaseUriProvider, "broker/csc/cscStopWatch", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new StopWatchResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
	}
}
