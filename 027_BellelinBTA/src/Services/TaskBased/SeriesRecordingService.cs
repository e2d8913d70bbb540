using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Provides Series Recording Service support for the services provided by the SELBERIO-EPG.
	/// This class is thread safe.
	/// </summary>
	public class SeriesRecordingService : BTABaseService
	{
		/// <summary>
		/// Creates a new <see cref="SeriesRecordingService"/> instance.
		/// </summary>
		/// <param name="httpClient">The <see cref="IHttpClient"/> instance.</param>
		/// <param name="baseUri">The <see cref="Uri"/> instance.</param>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public SeriesRecordingService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		/// <summary>
		/// Create a new <see cref="SeriesRecordingService"/> instance.
		/// </summary>
		/// <param name="httpClientProvider">The <see cref="IHttpClient"/> provider.</param>
		/// <param name="baseUriProvider">The <see cref="Uri"/> provider.</param>
		public SeriesRecordingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Add a Series recording to the recording cart.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
		public virtual async Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Besides null, this method also throws ArgumentException when validation returns
			// false; parameters without IValidatable are not checked.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.AddSeriesRecording_Method, BaseUriProvider, "broker/bta/addSeriesRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new AddSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Delete an existing Series recording.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
        public virtual async Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Besides null, this method also throws ArgumentException when validation returns
			// false; parameters without IValidatable are not checked.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.DeleteSeriesRecording_Method, BaseUriProvider, "broker/bta/deleteSeriesRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new DeleteSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Duplicate a series recording.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
        public virtual async Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Besides null, this method also throws ArgumentException when validation returns
			// false; parameters without IValidatable are not checked.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.DuplicateSeriesRecording_Method, BaseUriProvider, "broker/bta/duplicateSeriesRecording", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new DuplicateSeriesRecordingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}

		/// <summary>
		/// Retrieve the series recordings.
		/// </summary>
		/// <param name="requestParameters">The parameters for this service.</param>
		/// <returns>A task value.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <see langword="null" />.</exception>
        public virtual async Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
		{
			// Null is rejected before any request or client work starts, so no network call is
			// made.
			if (requestParameters == null)
			{
				throw new ArgumentNullException("requestParameters");
			}

			// Besides null, this method also throws ArgumentException when validation returns
			// false; parameters without IValidatable are not checked.
			if ((requestParameters as IValidatable)?.Validate() == false)
			{
				throw new ArgumentException("Invalid argument", "requestParameters");
			}

			// First create and prepare the request.
			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetSeriesRecordingList_Method, BaseUriProvider, "broker/bta/getSeriesRecordingList", requestParameters, "xml", null);

			// Then obtain the client.
			var getHttpClientTask = HttpClientProvider.GetValue(null);

			// Next, ensure both tasks are finished, in no specific order.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// Finally, execute the prepared request and parse the result.
			return new GetSeriesRecordingListResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
	}
}
