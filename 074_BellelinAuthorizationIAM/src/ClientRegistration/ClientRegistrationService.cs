/*
 * Registers a client with an IAM server. It starts four tasks at once to get an HTTP client, the
 * endpoint URI, a blank request and a signed JWT that describes the client, then POSTs the encoded
 * JWT and converts the reply. RegisterClient drives the flow. CreateJWTTask builds the token from
 * the caller's ClientInformation, the shared IAMInformation, the current time and a signer.
 * ConfigureClientRegistrationRequest fills in the request. Every collaborator is injected once
 * through a constructor, and conversion failures are rethrown wrapped, with the raw response
 * attached.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM.JWT;
using Bellelin.Authorization.IAM.Parsers;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    public class ClientRegistrationService : IClientRegistrationService
    {
        /// <summary>
        /// Each dependency is a protected virtual getter-only property set once in the constructor,
        /// so a subclass can override any one of them.
        /// </summary>
        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }

        protected virtual IValueProvider<Uri> RegisterClientEndpointProvider { get; }

        protected virtual IFactory<HttpRequest> HttpRequestFactory { get; }

        protected virtual IConverter<HttpResponse, ClientRegistrationResponse> ClientRegistrationResponseConverter { get; }

        protected virtual IValueProvider<IAMInformation> IAMInformationProvider { get; }

        protected virtual IValueProvider<IJWTSigner> JWTSignerProvider { get; }

        protected virtual ITimeService TimeService { get; }

        
        /// <summary>
        /// Convenience constructor: it supplies a factory that makes each HttpRequest with its
        /// parameterless constructor, wrapped as an async factory, and the default
        /// ClientRegistrationResponseConverter.
        /// </summary>
        public ClientRegistrationService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> registerClientEndpointProvider, IValueProvider<IJWTSigner> jwtSignerProvider, IValueProvider<IAMInformation> iamInformationProvider, ITimeService timeService)
            : this(httpClientProvider, registerClientEndpointProvider, jwtSignerProvider, iamInformationProvider, timeService, new SyncToAsyncFactoryAdapter<HttpRequest>(new Bellelin.Core.FactoryPattern.FactoryOfNewableType<HttpRequest>()), new ClientRegistrationResponseConverter())
        {

        }

        public ClientRegistrationService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> registerClientEndpointProvider, IValueProvider<IJWTSigner> jwtSignerProvider, IValueProvider<IAMInformation> iamInformationProvider, ITimeService timeService, IFactory<HttpRequest> httpRequestFactory, IConverter<HttpResponse, ClientRegistrationResponse> clientRegistrationResponseConverter)
        {
            // Every dependency is required, so a null one fails here with ArgumentNullException
            // rather than later inside RegisterClient.
            this.HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            this.RegisterClientEndpointProvider = registerClientEndpointProvider ?? throw new ArgumentNullException(nameof(registerClientEndpointProvider));
            this.JWTSignerProvider = jwtSignerProvider ?? throw new ArgumentNullException(nameof(jwtSignerProvider));
            this.IAMInformationProvider = iamInformationProvider ?? throw new ArgumentNullException(nameof(iamInformationProvider));
            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this.HttpRequestFactory = httpRequestFactory ?? throw new ArgumentNullException(nameof(httpRequestFactory));
            this.ClientRegistrationResponseConverter = clientRegistrationResponseConverter ?? throw new ArgumentNullException(nameof(clientRegistrationResponseConverter));
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the protected virtual overload, so
        /// subclasses can change the behaviour while callers still go through the interface.
        /// </summary>
        Task<ClientRegistrationResponse> IClientRegistrationService.RegisterClient(ClientInformation clientInformation, CancellationToken? cancellationToken)
        {
            return this.RegisterClient(clientInformation, cancellationToken);
        }

        protected virtual async Task<ClientRegistrationResponse> RegisterClient(ClientInformation clientInformation, CancellationToken? cancellationToken)
        {
            // Because the method is async, this exception comes back as a faulted task rather than
            // being thrown at the call site.
            if (clientInformation == null)
            {
                throw new ArgumentNullException(nameof(clientInformation));
            }

            // The four inputs do not depend on each other, so all of them are started before any
            // is awaited, and each gets the same cancellation token, which may be null.
            Task<IHttpClient> httpClientTask = this.HttpClientProvider.GetValue(cancellationToken);
            Task<Uri> requestURITask = this.RegisterClientEndpointProvider.GetValue(cancellationToken);
            Task<HttpRequest> httpRequestTask = this.HttpRequestFactory.Create(cancellationToken);
            Task<IAMJWT> iamJWTTask = this.CreateJWTTask(clientInformation, cancellationToken);
            System.Runtime.CompilerServices.ConfiguredTaskAwaitable innerTask = Task.WhenAll(httpClientTask, requestURITask, httpRequestTask, iamJWTTask).ConfigureAwait(false);

            // If any of the four tasks faults or is cancelled, this await throws and no request is
            // sent.
            await innerTask;

            // Reading Result here does not block, because WhenAll has already completed
            // successfully.
            HttpRequest httpRequest = this.ConfigureClientRegistrationRequest(httpRequestTask.Result, iamJWTTask.Result, requestURITask.Result);

            // Exceptions from executing the request propagate unwrapped; only failures in
            // converting the response are wrapped below.
            HttpResponse httpResponse = await httpClientTask.Result.ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);

            try
            {
                return this.ClientRegistrationResponseConverter.Convert(httpResponse);
            }
            catch (Exception exception)
            {
                // Any converter exception is wrapped in an HttpResponseException that carries the
                // response, so callers can inspect what the server actually returned.
                throw new HttpResponseException(new Exception[] { exception }) { HttpResponse = httpResponse };
            }
        }

        /// <summary>
        /// Gets the IAM settings, the current time and the signer in parallel, then builds the
        /// token. The second time passed is the current time plus ExpirationDelay: a current time
        /// of 10:00:00 and a delay of 5 minutes give 10:05:00.
        /// </summary>
        protected virtual async Task<IAMJWT> CreateJWTTask(ClientInformation clientInformation, CancellationToken? cancellationToken)
        {
            Task<IAMInformation> iamInformationValue = this.IAMInformationProvider.GetValue(cancellationToken);
            Task<DateTime> currentTimeTask = this.TimeService.GetCurrentTime(cancellationToken);
            Task<IJWTSigner> jwtSignerTask = this.JWTSignerProvider.GetValue(cancellationToken);

            await Task.WhenAll(iamInformationValue, currentTimeTask, jwtSignerTask).ConfigureAwait(false);

            // Client-specific claims come from clientInformation, while SoftwareStatement,
            // TokenEndpointAuthMethod and LogoUri come from the shared IAMInformation, and device
            // details are grouped under HardwareInformation.
            IAMJWT iamJwt = new IAMJWT(iamInformationValue.Result.Audience,
                                       currentTimeTask.Result,
                                       currentTimeTask.Result + iamInformationValue.Result.ExpirationDelay,
                                       null,
                                       null,
                                       jwtSignerTask.Result)
            {
                Issuer = clientInformation.Issuer,
                ApplicationType = clientInformation.ApplicationType,
                ClientName = clientInformation.ClientName,
                GrantTypes = clientInformation.GrantTypes,
                RedirectUris = clientInformation.RedirectUris,
                ResponseTypes = clientInformation.ResponseTypes,
                Scopes = clientInformation.Scopes,
                SoftwareStatement = iamInformationValue.Result.SoftwareStatement,
                TokenEndpointAuthMethod = iamInformationValue.Result.TokenEndpointAuthMethod,
                LogoUri = iamInformationValue.Result.LogoUri,
                HardwareInformation = new HardwareInformation()
                {
                    MacAddresses = clientInformation.MacAddresses,
                    ModelVersion = clientInformation.ModelVersion,
                    OSVersion =  clientInformation.OSVersion,
                    SerialNumber = clientInformation.SerialNumber
                }
            };

            return iamJwt;
        }

        /// <summary>
        /// Mutates and returns the request made by the factory: a POST to the endpoint whose whole
        /// body is the encoded JWT as UTF-8 bytes. The content type declares the body as a JWT, and
        /// the Accept header asks for a UTF-8 JSON reply.
        /// </summary>
        protected virtual HttpRequest ConfigureClientRegistrationRequest(HttpRequest httpRequest, IAMJWT jwt, Uri uri)
        {
            httpRequest.RequestMethod = RequestMethods.POST;
            httpRequest.Uri = uri;

            httpRequest.Payload = System.Text.Encoding.UTF8.GetBytes(jwt.GetEncodedString());
            httpRequest.Headers.Add(new ContentTypeHeader() { FieldValue = "application/jwt" });
            httpRequest.Headers.Add(new AcceptHeader() { FieldValue="application/json;charset=UTF-8" });

            return httpRequest;
        }
    }
}
