/*
 * Builds the authorized HTTP client stack and the two AVR services on top of it. CreateHttpClient
 * wraps the caller's native client in nested layers and returns the result as an HttpClient. From
 * the inside out, the layers are request synchronization, redirects, the AVR user agent, caching
 * with the time service, and an Authorization header setter. Each service factory takes that
 * client plus a base URI provider and builds the concrete service with the shared request factory.
 * It then wraps the service in a bridge and an outer handler. Every client and service created
 * here shares one synchronization dictionary and one request factory.
 */
using System;

using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Collections;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.SDK.Services;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.AVR.SDK.HTTP;
using Bellelin.TV.AVRIntegration.Http;
using Bellelin.Core.TimeServices;

using System.Threading.Tasks;

namespace Bellelin.TV.AVR.SDK
{
	using Core = Bellelin.Core;
	public static class Factory
	{
        /// <summary>
        /// One process-wide dictionary of response tasks keyed by string. Every client from
        /// CreateHttpClient passes this same instance to its RequestSynchronizingUserAgent, so
        /// synchronization spans all of those clients.
        /// </summary>
        static readonly Core.Collections.IConcurrentDictionary<string, Task<Core.HTTP1_1.HttpResponse>> _HttpRequestSynchronizationContext = new Core.Collections.ThreadSafeDictionary<string, Task<HttpResponse>>();

        /// <summary>
        /// AVRRequestFactory has no fields, so one instance is shared by every service built here.
        /// </summary>
        static readonly IRequestFactory _RequestFactory = new AVRRequestFactory();

        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient, IReadOnlyTimeService<Task<DateTime>> timeService, IValueProvider<string> currentAuthorizationContextProvider)
        {
            // All three arguments are required, and a null one throws before any layer is built.
            if (nativeHttpClient == null)
            {
                throw new ArgumentNullException("nativeHttpClient");
            }

            if (timeService == null)
            {
                throw new ArgumentNullException("timeService");
            }

            if (currentAuthorizationContextProvider == null)
            {
                throw new ArgumentNullException("currentAuthorizationContextProvider");
            }

            // The native client sits innermost, inside the synchronizing agent that uses the
            // shared dictionary. The redirecting, AVR and caching agents follow, and only the
            // caching layer receives the time service.
            AVRCachingUserAgent avrCachingUserAgent = new AVRCachingUserAgent(
                                                                    new AVRUserAgent(
                                                                        new RedirectingUserAgent(
                                                                            new Core.HTTP.TaskBased.RequestSynchronizingUserAgent( 
                                                                                nativeHttpClient, 
                                                                                _HttpRequestSynchronizationContext
                                                                            )
                                                                        )
                                                                    ),
                                                                    timeService
                                                                 );



            
            IValueProvider<AuthorizationHeader> authorizationHeaderProvider
                    = CreateAuthorizationHeaderProvider(currentAuthorizationContextProvider);

            // The header-setting layer is outermost and wraps the whole caching stack built above.
            HeaderSettingUserAgent<AuthorizationHeader> authorizedAVRHttpClient 
                = new HeaderSettingUserAgent<AuthorizationHeader>(avrCachingUserAgent, authorizationHeaderProvider); 

			return new HttpClient(
                authorizedAVRHttpClient
            );	

        }

        /// <summary>
        /// Adapts the string provider into a header provider. Each run of the lambda awaits the
        /// current context, so a changed context is picked up on the next run.
        /// </summary>
        static IValueProvider<AuthorizationHeader> CreateAuthorizationHeaderProvider(IValueProvider<string> authorizationContextProvider)
        {
            return new ValueProvider<AuthorizationHeader>(
                async (System.Nullable<System.Threading.CancellationToken> token) =>
                {
                    string authorizationContext = await authorizationContextProvider.GetValue(token).ConfigureAwait(false);

                    // A null context yields a null header, and any other string becomes the
                    // header's field value unchanged.
                    AuthorizationHeader authorizationHeader = authorizationContext == null ? null : new AuthorizationHeader() { FieldValue = authorizationContext };

                    return authorizationHeader;
                }
            );
        }

        /// <summary>
        /// The object returned is the outer wrapper around the bridge, not the LogService itself.
        /// </summary>
        public static ILogService CreateLogService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider)
        {
            if (httpClient == null)
            {
                throw new ArgumentNullException("httpClient");
            }

            if (baseUriProvider == null)
            {
                throw new ArgumentNullException("baseUriProvider");
            }

            // From the inside out: the LogService that sends the request, the bridge around it,
            // then the outer handler.
            return
                new UnauthenticatedResponseConvertToHttpErrorHandlingLogService(
                    new LogServiceBridge(
                        new LogService(httpClient, baseUriProvider, _RequestFactory)
                    )
                );
        }

        /// <summary>
        /// The same null checks and the same three-layer wrapping as CreateLogService, applied to
        /// the address service.
        /// </summary>
        public static IGetMyIpAddressService CreateGetMyIpAddressService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider)
        {
            if (httpClient == null)
            {
                throw new ArgumentNullException("httpClient");
            }

            if (baseUriProvider == null)
            {
                throw new ArgumentNullException("baseUriProvider");
            }

            return 
                new UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService(
                    new GetMyIpAddressServiceBridge( 
                            new GetMyIpAddressService(httpClient, baseUriProvider, _RequestFactory)
                    )
                );
        }
    }
}
