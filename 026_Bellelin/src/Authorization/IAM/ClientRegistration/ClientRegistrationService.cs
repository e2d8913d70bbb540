/*
 * Registers a client by posting a signed token to a registration endpoint and converting the
 * reply. RegisterClient starts four things at once: getting the HTTP client, the endpoint URI, an
 * empty request and the token. Once all are done, ConfigureClientRegistrationRequest turns the
 * request into a POST carrying the encoded token. After sending, the converter turns the response
 * into a success or error result. CreateJWTTask builds the token from the caller's
 * ClientInformation plus IAM information, the current time and a signer. Conversion failures are
 * rethrown with the raw response attached.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;

using Bellelin.Authorization.IAM.JWT;
using Bellelin.Authorization.IAM.Parsers;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	public class ClientRegistrationService : IClientRegistrationService
	{
		protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
		protected virtual IValueProvider<Uri> RegisterClientEndpointProvider { get; }
		protected virtual IFactory<HttpRequest> HttpRequestFactory { get; }

		protected virtual Bellelin.Core.Conversion.IConverter<HttpResponse, ClientRegistrationResponse> ClientRegistrationResponseConverter { get; }

		protected virtual IValueProvider<IAMInformation> IAMInformationProvider { get; }

		protected virtual IValueProvider<IJWTSigner> JWTSignerProvider { get; }

		protected virtual ITimeService TimeService { get; }

		/// <summary>
		/// Defaults to creating each request through HttpRequest's parameterless constructor behind
		/// an async adapter. The default converter dispatches on status code to the success or
		/// error parser.
		/// </summary>
		public ClientRegistrationService(
			IValueProvider<IHttpClient> httpClientProvider,
			IValueProvider<Uri> registerClientEndpointProvider,
			IValueProvider<IJWTSigner> jwtSignerProvider,
			IValueProvider<IAMInformation> iamInformationProvider,
			ITimeService timeService)
			: this(httpClientProvider, registerClientEndpointProvider, jwtSignerProvider, iamInformationProvider, timeService,
				httpRequestFactory: new SyncToAsyncFactoryAdapter<HttpRequest>(new Bellelin.Core.FactoryPattern.FactoryOfNewableType<HttpRequest>()),
				clientRegistrationResponseConverter: new ClientRegistrationResponseConverter())
		{
		}

		public ClientRegistrationService(
			IValueProvider<IHttpClient> httpClientProvider,
			IValueProvider<Uri> registerClientEndpointProvider,
			IValueProvider<IJWTSigner> jwtSignerProvider,
			IValueProvider<IAMInformation> iamInformationProvider,
			ITimeService timeService,
			IFactory<HttpRequest> httpRequestFactory,
			Bellelin.Core.Conversion.IConverter<HttpResponse, ClientRegistrationResponse> clientRegistrationResponseConverter)
		{
			// Every dependency is checked for null here, so later calls dereference them without
			// checks.
			HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
			RegisterClientEndpointProvider = registerClientEndpointProvider ?? throw new ArgumentNullException(nameof(registerClientEndpointProvider));
			JWTSignerProvider = jwtSignerProvider ?? throw new ArgumentNullException(nameof(jwtSignerProvider));
			IAMInformationProvider = iamInformationProvider ?? throw new ArgumentNullException(nameof(iamInformationProvider));
			TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
			HttpRequestFactory = httpRequestFactory ?? throw new ArgumentNullException(nameof(httpRequestFactory));
			ClientRegistrationResponseConverter = clientRegistrationResponseConverter ?? throw new ArgumentNullException(nameof(clientRegistrationResponseConverter));
		}

		/// <summary>
		/// Forwards to the protected virtual overload so that subclasses can change the
		/// registration flow.
		/// </summary>
		Task<ClientRegistrationResponse> IClientRegistrationService.RegisterClient(ClientInformation clientInformation, CancellationToken? cancellationToken)
			=> this.RegisterClient(clientInformation, cancellationToken);

		protected virtual async Task<ClientRegistrationResponse> RegisterClient(ClientInformation clientInformation, CancellationToken? cancellationToken)
		{
			// Start asynchronous Get Enpoint execution
			Task<IHttpClient> httpClientProviderTask = this.HttpClientProvider.GetValue(cancellationToken);
			// These tasks do not depend on each other, so they all start before any await. The
			// optional cancellation token is passed unchanged to each one.
			Task<Uri> uriProviderTask = this.RegisterClientEndpointProvider.GetValue(cancellationToken);
			Task<HttpRequest> requestFactoryTask = this.HttpRequestFactory.Create(cancellationToken);
			Task<IAMJWT> jwtCreationTask = this.CreateJWTTask(clientInformation, cancellationToken);

			// Wait for all endpoint tasks to complete
			await Task.WhenAll(httpClientProviderTask, uriProviderTask, requestFactoryTask, jwtCreationTask).ConfigureAwait(false);

			// Reading Result cannot block here because WhenAll has completed. If any task faulted,
			// the await above already threw and this line is not reached.
			HttpRequest httpRequest = this.ConfigureClientRegistrationRequest(requestFactoryTask.Result, jwtCreationTask.Result, uriProviderTask.Result);

			// Sending happens only after the request is fully configured. Transport exceptions
			// propagate unwrapped, unlike conversion failures below.
			HttpResponse httpResponse = await httpClientProviderTask.Result.ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);

			try
			{
				return this.ClientRegistrationResponseConverter.Convert(httpResponse);
			}
			catch (Exception exception)
			{
				// Wraps every conversion failure with the response attached so callers can inspect
				// its status and payload. This covers status codes other than 200, 201, 400 and
				// 401, a non-json content type, and invalid JSON.
				throw new Bellelin.Core.HTTP.HttpResponseException(new Exception[] { exception }) { HttpResponse = httpResponse };
			}
		}

		/// <summary>
		/// If clientInformation is null, the NullReferenceException surfaces through the returned
		/// task only after the three values have arrived.
		/// </summary>
		protected virtual async Task<IAMJWT> CreateJWTTask(ClientInformation clientInformation, CancellationToken? cancellationToken)
		{
			Task<IAMInformation> iamInformationTask = this.IAMInformationProvider.GetValue(cancellationToken);
			// A single time reading feeds both issuedAt and expirationTime. For example, at
			// 10:00:00 with an ExpirationDelay of 5 minutes, the expiration is 10:05:00.
			Task<DateTime> currentTimeTask = this.TimeService.GetCurrentTime(cancellationToken);
			Task<IJWTSigner> signerTask = this.JWTSignerProvider.GetValue(cancellationToken);

			await Task.WhenAll(iamInformationTask, currentTimeTask, signerTask).ConfigureAwait(false);

			// notBefore and additionalClaims stay null. The registration fields come from the
			// caller, while the software statement, auth method and logo come from the IAM
			// information.
			return new IAMJWT(
				audience: iamInformationTask.Result.Audience,
				issuedAt: currentTimeTask.Result,
				expirationTime: currentTimeTask.Result + iamInformationTask.Result.ExpirationDelay,
				notBefore: null,
				additionalClaims: null,
				signer: signerTask.Result)
			{
				Issuer = clientInformation.Issuer,
				ApplicationType = clientInformation.ApplicationType,
				ClientName = clientInformation.ClientName,
				GrantTypes = clientInformation.GrantTypes,
				RedirectUris = clientInformation.RedirectUris,
				ResponseTypes = clientInformation.ResponseTypes,
				Scopes = clientInformation.Scopes,
				SoftwareStatement = iamInformationTask.Result.SoftwareStatement,
				TokenEndpointAuthMethod = iamInformationTask.Result.TokenEndpointAuthMethod,
				LogoUri = iamInformationTask.Result.LogoUri,
				HardwareInformation = new HardwareInformation
				{
					MacAddresses = clientInformation.MacAddresses,
					ModelVersion = clientInformation.ModelVersion,
					OSVersion = clientInformation.OSVersion,
					SerialNumber = clientInformation.SerialNumber,
				}
			};
		}

		/// <summary>
		/// Fills in and returns the same request instance that the factory produced.
		/// </summary>
		protected virtual HttpRequest ConfigureClientRegistrationRequest(
			HttpRequest httpRequest,
			IAMJWT jwt,
			Uri uri)
		{
			httpRequest.RequestMethod = RequestMethods.POST;
			httpRequest.Uri = uri;

			httpRequest.Headers.Add(new ContentTypeHeader { FieldValue = "application/jwt" });
			// The body is the UTF-8 bytes of the token's encoded string, matching the content type
			// declared above.
			httpRequest.Payload = Encoding.UTF8.GetBytes(jwt.GetEncodedString());

			// Asks for JSON, because both response parsers reject any content type whose subtype
			// is not json.
			httpRequest.Headers.Add(new AcceptHeader() { FieldValue = "application/json;charset=UTF-8" });

			return httpRequest;
		}
	}
}
