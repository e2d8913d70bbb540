using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Provides Recording Service support for the services provided by the SELBERIO-EPG.
	/// This class is thread safe.
	/// </summary>
	public class RecordingService : BTABaseService
	{
		/// <summary>
		/// Creates a new <see cref="RecordingService"/> instance.
		/// </summary>
		/// <param name="httpClient">The <see cref="IHttpClient"/> instance.</param>
		/// <param name="baseUri">The <see cref="Uri"/> instance.</param>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public RecordingService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		/// <summary>
		/// Create a new <see cref="RecordingService"/> instance.
		/// </summary>
		/// <param name="httpClientProvider">The <see cref="IHttpClient"/> provider.</param>
		/// <param name="baseUriProvider">The <see cref="Uri"/> provider.</param>
		public RecordingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Add a recording to the recording cart.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.AddRecording_Method, BaseUriProvider, "broker/bta/addRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new AddRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Delete one or multiple recordings from the recording cart.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.DeleteRecordings_Method, BaseUriProvider, "broker/bta/deleteRecordings", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new DeleteRecordingsResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Duplicate a recording.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.DuplicateRecording_Method, BaseUriProvider, "broker/bta/duplicateRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new DuplicateRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Retrieve the contents of the recording cart.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetRecordingList_Method, BaseUriProvider, "broker/bta/getRecordingList", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new GetRecordingListResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Stop a recording.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.StopRecording_Method, BaseUriProvider, "broker/bta/stopRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new StopRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Update recording settings.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UpdateRecording_Method, BaseUriProvider, "broker/bta/updateRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new UpdateRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Get the recording quota.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentException">The supplied instance has <c>null</c> or invalid values.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters)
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
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetRecordingQuota_Method, BaseUriProvider, "broker/bta/getRecordingQuota", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new GetRecordingQuotaResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
	}
}
