/*
 * Calls the BTA broker's four DRM client registration operations: get registrations, register,
 * unregister and update. Each public method follows the same sequence: reject null parameters, run
 * Validate when the parameters implement IValidatable, start building the request for its fixed
 * path while fetching the HTTP client, await both, execute, and wrap the raw response in its own
 * result type. The four result classes each turn the HttpResponse into the matching typed BTA
 * response in their constructor. None of the methods takes a cancellation token.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Result of GetDrmClientRegistrations; the constructor parses the raw response into Response.
	/// </summary>
	public class GetDrmClientRegistrationsResult : RequestResult<BTAHttpResponseGetDrmClientRegistrations>
	{
		public GetDrmClientRegistrationsResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetDrmClientRegistrations(httpResponse);
		}
	}

	/// <summary>
	/// Result of RegisterDrmClient, built the same way from the raw response.
	/// </summary>
	public class RegisterDrmClientResult : RequestResult<BTAHttpResponseRegisterDrmClient>
	{
		public RegisterDrmClientResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseRegisterDrmClient(httpResponse);
		}
	}

	/// <summary>
	/// Result of UnregisterDrmClient, built the same way from the raw response.
	/// </summary>
	public class UnregisterDrmClientResult : RequestResult<BTAHttpResponseUnregisterDrmClient>
	{
		public UnregisterDrmClientResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseUnregisterDrmClient(httpResponse);
		}
	}

	/// <summary>
	/// Result of UpdateDrmClientRegistration, built the same way from the raw response.
	/// </summary>
	public class UpdateDrmClientRegistrationResult : RequestResult<BTAHttpResponseUpdateDrmClientRegistration>
	{
		public UpdateDrmClientRegistrationResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseUpdateDrmClientRegistration(httpResponse);
		}
	}

	public class DrmClientRegistrationService : BTABaseService
    {
		/// <summary>
		/// Wraps the fixed client and URI in ValueProviders so this constructor ends in the
		/// provider-based one.
		/// </summary>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public DrmClientRegistrationService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{ }

		public DrmClientRegistrationService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

		public virtual async Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			// Only IValidatable parameters are checked; any other parameter type goes straight to
			// the request factory.
			if (requestParameters is IValidatable validatable && !validatable.Validate())
				throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetDrmClientRegistrations_Method, BaseUriProvider, "broker/bta/getDRMClientRegistrations", requestParameters, "xml");

			var getHttpClientTask = HttpClientProvider.GetValue();

			// The request and the client are prepared concurrently; a fault in either surfaces
			// here, before anything is sent, and afterwards Result does not block.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// The execute await sits inside the constructor argument, so the result object exists
			// only once the response has arrived.
			return new GetDrmClientRegistrationsResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
    

		/// <summary>
		/// Same sequence as GetDrmClientRegistrations, using RegisterDrmClient_Method and the
		/// register path.
		/// </summary>
		public virtual async Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			if (requestParameters is IValidatable validatable && !validatable.Validate())
				throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.RegisterDrmClient_Method, BaseUriProvider, "broker/bta/registerDRMClient", requestParameters, "xml");

			var getHttpClientTask = HttpClientProvider.GetValue();

			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			return new RegisterDrmClientResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
    

		/// <summary>
		/// Same sequence, using UnregisterDrmClient_Method and the unregister path.
		/// </summary>
		public virtual async Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			if (requestParameters is IValidatable validatable && !validatable.Validate())
				throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UnregisterDrmClient_Method, BaseUriProvider, "broker/bta/unregisterDRMClient", requestParameters, "xml");

			var getHttpClientTask = HttpClientProvider.GetValue();

			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			return new UnregisterDrmClientResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
    

		/// <summary>
		/// Same sequence, using UpdateDrmClientRegistration_Method and the update path.
		/// </summary>
		public virtual async Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			if (requestParameters is IValidatable validatable && !validatable.Validate())
				throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UpdateDrmClientRegistration_Method, BaseUriProvider, "broker/bta/updateDRMClientRegistration", requestParameters, "xml");

			var getHttpClientTask = HttpClientProvider.GetValue();

			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			return new UpdateDrmClientRegistrationResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
	}
}
