using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.BTA.Serialization;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Defines the operations of the OnTopFavouritesService web service.
	/// </summary>
	public class OnTopFavouritesService : BTABaseService
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="OnTopFavouritesService" /> class.
		/// </summary>
		/// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
		/// <param name="baseUri">The base URI.</param>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		protected OnTopFavouritesService(IHttpClient httpClient, Uri baseUri)
			: this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		/// <summary>
		/// Instantiates a new instance of the <see cref="OnTopFavouritesService" /> class.
		/// </summary>
		/// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
		/// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
		public OnTopFavouritesService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

        /// <summary>
        /// Call the DeleteOnTopFavourites operation.
        /// </summary>
        /// <param name="requestParameters">DeleteOnTopFavourites request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="DeleteOnTopFavouritesResult" /> object that wraps the response the DeleteOnTopFavourites returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<DeleteOnTopFavouritesResult> DeleteOnTopFavourites(DeleteOnTopFavouritesRequestParameters requestParameters)
        {
            // Checked before anything else, so a null argument fails at once and no request is
            // built or client fetched.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // The lifted operators make this true only when the parameters implement IValidatable
            // and Validate() returns false. A type that does not implement IValidatable gives
            // null, which "?? false" turns into "no error", so it is sent without field checks.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Building the request and fetching the client are started together, so both run at
            // the same time.
            Task<HttpRequest> createRequestTask  = RequestFactory.CreateRequest(ServiceDescription.DeleteOnTopFavourites_Method, BaseUriProvider, "broker/bta/deleteOnTopFavourites", requestParameters, "xml");
            // The provider is asked for the client on every call, so a client swapped in the
            // provider is picked up by the next request.
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Waiting on both tasks first means the .Result reads below never block. If either
            // task fails, awaiting WhenAll rethrows that task's exception here and nothing is
            // sent. ConfigureAwait(false) keeps the continuation off the caller's synchronisation
            // context.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            // The awaited send is where failures from the HTTP client surface, including the
            // result-code exception named in the documentation.
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // The raw response is handed to the result wrapper; this method itself never reads the
            // reply body.
            return new DeleteOnTopFavouritesResult(httpResponse);
        }

        /// <summary>
        /// Call the SetOnTopFavourites operation.
        /// </summary>
        /// <param name="requestParameters">SetOnTopFavourites request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="SetOnTopFavouritesResult" /> object that wraps the response the SetOnTopFavourites returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<SetOnTopFavouritesResult> SetOnTopFavourites(SetOnTopFavouritesRequestParameters requestParameters)
        {
            // Checked before anything else, so a null argument fails at once and no request is
            // built.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Throws only when the parameters implement IValidatable and Validate() returns false;
            // other types are sent unchecked.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Starts building the request in parallel with fetching the client below. The path and
            // the "xml" format are fixed for this operation.
            Task<HttpRequest> createRequestTask  = RequestFactory.CreateRequest(ServiceDescription.SetOnTopFavourites_Method, BaseUriProvider, "broker/bta/setOnTopFavourites", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks are complete after this await, so the .Result reads below do not block; a
            // failure in either one is rethrown here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // The reply is wrapped as it was received.
            return new SetOnTopFavouritesResult(httpResponse);
        }

        /// <summary>
        /// Call the GetOnTopFavourites operation.
        /// </summary>
        /// <param name="requestParameters">GetOnTopFavourites request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetOnTopFavouritesResult" /> object that wraps the response the GetOnTopFavourites returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetOnTopFavouritesResult> GetOnTopFavourites(GetOnTopFavouritesRequestParameters requestParameters)
        {
            // Null check first, so nothing is started for a missing argument.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Only IValidatable parameters are validated; a false result throws ArgumentException,
            // and other types pass through.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Request creation and client retrieval run concurrently; this operation uses the
            // getOnTopFavourites path.
            Task<HttpRequest> createRequestTask  = RequestFactory.CreateRequest(ServiceDescription.GetOnTopFavourites_Method, BaseUriProvider, "broker/bta/getOnTopFavourites", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // After this await, both .Result reads are non-blocking. If either task faulted, its
            // exception propagates from here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            return new GetOnTopFavouritesResult(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the delete reply. Response is set once, in the constructor.
    /// </summary>
    public class DeleteOnTopFavouritesResult : RequestResult<BTAHttpResponseDeleteOnTopFavourites>
    {
        public DeleteOnTopFavouritesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseDeleteOnTopFavourites(httpResponse);
        }
    }
    /// <summary>
    /// Wraps the update-account-info reply. It is declared here although no method in this class
    /// returns it.
    /// </summary>
    public class UpdateAccountInfoResult : RequestResult<BTAHttpResponseUpdateAccountInfo>
    {
        public UpdateAccountInfoResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseUpdateAccountInfo(httpResponse);
        }
    }
    /// <summary>
    /// Wraps the get reply. Response is set once, in the constructor.
    /// </summary>
    public class GetOnTopFavouritesResult : RequestResult<BTAHttpResponseGetOnTopFavourites>
    {
        public GetOnTopFavouritesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetOnTopFavourites(httpResponse);
        }
    }
    /// <summary>
    /// Wraps the set reply. Response is set once, in the constructor.
    /// </summary>
    public class SetOnTopFavouritesResult : RequestResult<BTAHttpResponseSetOnTopFavourites>
    {
        public SetOnTopFavouritesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseSetOnTopFavourites(httpResponse);
        }
    }
}
