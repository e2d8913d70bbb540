namespace Bellelin.BTA.Services.TaskBased
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using Bellelin.BTA.SDK.HTTP;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.Core.Validation;

	/// <summary>
	/// Provides recording operations.
	/// </summary>
	internal class RecordingService : BTABaseService
	{
		#region construction

		/// <summary>
		/// Creates an instance of <see cref="RecordingService"/>.
		/// </summary>
		/// <param name="httpClient">The <see cref="HttpClient"/> used to execute requests.</param>
		/// <param name="requestFactory">The <see cref="IRequestFactory"/> used to create requests.</param>
		internal RecordingService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
			: base(httpClient, baseUriProvider, requestFactory)
		{ }

		#endregion

		#region API

		/// <summary>
		/// An asynchronous operation allowing to add the recording status of a specific content event, i.e. broadcast or VoD asset.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="AddRecordingRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="AddRecordingResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		public virtual async Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// Null parameters are rejected before any request is built or any HTTP traffic
			// happens. Keep this check first so that argument errors never get mixed up with
			// transport errors.
			Argument.AssertValue(requestParameters, nameof(requestParameters));

			// The path is relative to the URI supplied by the base URI provider. The "xml"
			// argument selects how the parameters are encoded. ConfigureAwait(false) keeps the
			// continuation off the caller's synchronization context, so a caller that blocks on
			// the returned Task does not deadlock.
			HttpRequest request = await this
				.RequestFactory
				.CreateRequest(ServiceDescription.AddRecording_Method, this.BaseUriProvider, "broker/bta/addRecording", requestParameters, "xml", null)
				.ConfigureAwait(false);

			// Cancellation applies only from this point on, because request creation was given
			// null. A null token means the request cannot be cancelled.
			HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this
				.HttpClient)
				.ExecuteRequest(request, cancellationToken)
				.ConfigureAwait(false);

			// The response is handed over unread. Interpreting it is left to the result type.
			return new AddRecordingResult(response);
		}

		/// <summary>
		/// An asynchronous operation allowing to signal the deletion of one or more recordings.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="DeleteRecordingsRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="DeleteRecordingsResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		public virtual async Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// Null parameters are rejected before any request is built. This must happen before
			// the factory call below.
			Argument.AssertValue(requestParameters, nameof(requestParameters));

			// The path is relative to the base URI provider's value, and it must match the method
			// descriptor passed alongside it. The token is not used while the request is built.
			HttpRequest request = await this
				.RequestFactory
				.CreateRequest(ServiceDescription.DeleteRecordings_Method, this.BaseUriProvider, "broker/bta/deleteRecordings", requestParameters, "xml", null)
				.ConfigureAwait(false);

			// Cancellation takes effect only during execution.
			HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this
				.HttpClient)
				.ExecuteRequest(request, cancellationToken)
				.ConfigureAwait(false);

			return new DeleteRecordingsResult(response);
		}

		/// <summary>
		/// An asynchronous operation allowing to duplicate the recording of a specific content event, i.e. broadcast or VoD asset.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="DuplicateRecordingRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="DuplicateRecordingResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		[Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.2")]
		public virtual Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// This method is not async, so the exception is thrown on the call itself rather than
			// through a faulted Task. Callers that only catch around the await will still see it.
			// The parameters are not checked, so the same exception results even for null.
			throw new NotImplementedException(NoLongerImplementedExceptionMessage);
		}

		/// <summary>
		/// An asynchronous operation allowing to get the list of recordings.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="GetRecordingListRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="GetRecordingListResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		public virtual async Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// Null parameters are rejected before any request is built or sent.
			Argument.AssertValue(requestParameters, nameof(requestParameters));

			// The path and method descriptor must stay paired. Swapping one without the other
			// would send the parameters to a different operation.
			HttpRequest request = await this
				.RequestFactory
				.CreateRequest(ServiceDescription.GetRecordingList_Method, this.BaseUriProvider, "broker/bta/getRecordingList", requestParameters, "xml", null)
				.ConfigureAwait(false);

			// Cancellation takes effect only during execution, not while the request is being
			// created.
			HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this
				.HttpClient)
				.ExecuteRequest(request, cancellationToken)
				.ConfigureAwait(false);

			return new GetRecordingListResult(response);
		}

		/// <summary>
		/// An asynchronous operation allowing to signal the stop of a recording.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="StopRecordingRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="StopRecordingResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		public virtual async Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// Null parameters are rejected before any request is built or sent.
			Argument.AssertValue(requestParameters, nameof(requestParameters));

			// The request is created without the token. A cancellation that arrives at this stage
			// is noticed only once execution starts.
			HttpRequest request = await this
				.RequestFactory
				.CreateRequest(ServiceDescription.StopRecording_Method, this.BaseUriProvider, "broker/bta/stopRecording", requestParameters, "xml", null)
				.ConfigureAwait(false);

			// ConfigureAwait(false) avoids resuming on the caller's context.
			HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this
				.HttpClient)
				.ExecuteRequest(request, cancellationToken)
				.ConfigureAwait(false);

			return new StopRecordingResult(response);
		}

		/// <summary>
		/// An asynchronous operation allowing to change parameters of previously added recording.
		/// Parameters, such as resource name, member name or keep until date, may be changed.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="UpdateRecordingRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="UpdateRecordingResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		public virtual async Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// Null parameters are rejected before any request is built or sent.
			Argument.AssertValue(requestParameters, nameof(requestParameters));

			// The "updateRecording" path has to correspond to
			// ServiceDescription.UpdateRecording_Method. The token is not passed at this step.
			HttpRequest request = await this
				.RequestFactory
				.CreateRequest(ServiceDescription.UpdateRecording_Method, this.BaseUriProvider, "broker/bta/updateRecording", requestParameters, "xml", null)
				.ConfigureAwait(false);

			// Cancellation takes effect only during execution.
			HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this
				.HttpClient)
				.ExecuteRequest(request, cancellationToken)
				.ConfigureAwait(false);

			return new UpdateRecordingResult(response);
		}

		/// <summary>
		/// An asynchronous operation allowing to get the quota used by a user or account. 
		/// </summary>
		/// <param name="requestParameters">The request parameters for the operation <see cref="GetRecordingQuotaRequestParameters"/></param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> allowing to cancel the underlying HTTP request.</param>
		/// <returns>A <see cref="Task"/> of <see cref="GetRecordingQuotaResult"/> representing the asynchronous operation.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="requestParameters"/> is invalid.</exception>
		/// <exception cref="OperationCanceledException">The underlying HTTP request has been cancelled. See <paramref name="cancellationToken"/>.</exception>
		/// <exception cref="HttpException">The underlying HTTP request failed or an HTTP error status code was returned. See <see cref="HttpException.StatusCode"/>.</exception>
		/// <exception cref="BTAException">The underlying operation returned a business error code (i.e. BTA-specific error code). See <see cref="BTAException.Code"/>.</exception>
		/// <exception cref="XMLDecodingException">The actual result cannot be decoded.</exception>
		public virtual async Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			// Null parameters are rejected before the token or the factory is used.
			Argument.AssertValue(requestParameters, nameof(requestParameters));

			HttpRequest request = await this
				.RequestFactory
				.CreateRequest(ServiceDescription.GetRecordingQuota_Method, this.BaseUriProvider, "broker/bta/getRecordingQuota", requestParameters, "xml", cancellationToken)
				.ConfigureAwait(false);

			HttpResponse response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)this
				.HttpClient)
				.ExecuteRequest(request, cancellationToken)
				.ConfigureAwait(false);

			return new GetRecordingQuotaResult(response);
		}

		#endregion
	}
}
