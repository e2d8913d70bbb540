using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Provides Entitlement Service support for the services provided by the SELBERIO-EPG.
	/// This class is thread safe.
	/// </summary>
	public class EntitlementService : BTABaseService
	{
		/// <summary>
		/// Creates a new <see cref="EntitlementService"/> instance.
		/// </summary>
		/// <param name="httpClient">The <see cref="IHttpClient"/> instance.</param>
		/// <param name="baseUri">The <see cref="Uri"/> instance.</param>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public EntitlementService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		/// <summary>
		/// Create a new <see cref="EntitlementService"/> instance.
		/// </summary>
		/// <param name="httpClientProvider">The <see cref="IHttpClient"/> provider.</param>
		/// <param name="baseUriProvider">The <see cref="Uri"/> provider.</param>
		public EntitlementService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Check access to a AVOD resource.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Parameters that do not implement IValidatable skip validation and are sent as given;
			// only an explicit false throws.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.CheckEntitlement_Method, BaseUriProvider, "broker/bta/checkEntitlement", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new CheckEntitlementResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Get URI of AVOD asset.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Parameters that do not implement IValidatable skip validation and are sent as given;
			// only an explicit false throws.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetUrl_Method, BaseUriProvider, "broker/bta/getURL", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new GetUrlResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
	}
}
