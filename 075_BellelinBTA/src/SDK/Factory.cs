using Bellelin.BTA.SDK.HTTP;
using static Bellelin.BTA.SDK.HTTP.BTACachingUserAgent;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IAsyncFileStorageProvider = Selberio.Core.IAsyncFileStorageProvider;

namespace Bellelin.BTA.SDK
{
    /// <summary>
    /// Entry point for creating BTA SDK instances.
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// Creates an instance of the <see cref="HttpClient" /> class.
        /// </summary>
        /// <param name="nativeHttpClient">The native HTTP user agent that sends and receives HTTP messages.</param>
        /// <param name="clientProductProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.Product" />
        /// to use in every request.
        /// </param>
        /// <param name="clientVersionProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.ProductVersion" />
        /// to use in every request.
        /// </param>
        /// <param name="platformOsProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.PlatformOS" />
        /// to use in every request.
        /// </param>
        /// <param name="osVersionProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.OSVersion" />
        /// to use in every request.
        /// </param>
        /// <param name="deviceTypeProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.DeviceType" />
        /// to use in every request.
        /// </param>
        /// <param name="currentAuthorizationContextProvider">
        /// Value provider that provides the current authorization context to use in HTTP requests.
        /// </param>
        /// <param name="validAuthorizationContextProvider">
        /// Value provider that provides an alternative authorization context to use in case BTA reports the supplied authorization context
        /// in an HTTP request to be invalid.
        /// </param>
        /// <param name="timeService">The time service that provides the current time.</param>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient,
                                                  IValueProvider<ClientProduct> clientProductProvider,
                                                  IValueProvider<ClientVersion> clientVersionProvider,
                                                  IValueProvider<PlatformOS> platformOsProvider,
                                                  IValueProvider<OSVersion> osVersionProvider,
                                                  IValueProvider<DeviceType> deviceTypeProvider,
                                                  IValueProvider<string> currentAuthorizationContextProvider,
                                                  ExplicitValueProvider<string, string> validAuthorizationContextProvider,
                                                  IReadOnlyTimeService<Task<DateTime>> timeService)
        {
            // Passing null leaves the persistent cache disabled, unless an earlier call has
            // already created a shared cache with it.
            return
                CreateHttpClient(
                    nativeHttpClient, clientProductProvider, clientVersionProvider, platformOsProvider, osVersionProvider,
                    deviceTypeProvider, currentAuthorizationContextProvider, validAuthorizationContextProvider, timeService,
                    null
                );
        }

        /// <summary>
        /// Creates an instance of the <see cref="HttpClient" /> class.
        /// </summary>
        /// <param name="nativeHttpClient">The native HTTP user agent that sends and receives HTTP messages.</param>
        /// <param name="clientProductProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.Product" />
        /// to use in every request.
        /// </param>
        /// <param name="clientVersionProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.ProductVersion" />
        /// to use in every request.
        /// </param>
        /// <param name="platformOsProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.PlatformOS" />
        /// to use in every request.
        /// </param>
        /// <param name="osVersionProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.OSVersion" />
        /// to use in every request.
        /// </param>
        /// <param name="deviceTypeProvider">
        /// Value provider that provides the <see cref="BTA.SDK.HTTP.ClientVersionHeader.ClientUserAgentHeaderFieldValue.DeviceType" />
        /// to use in every request.
        /// </param>
        /// <param name="currentAuthorizationContextProvider">
        /// Value provider that provides the current authorization context to use in HTTP requests.
        /// </param>
        /// <param name="validAuthorizationContextProvider">
        /// Value provider that provides an alternative authorization context to use in case BTA reports the supplied authorization context
        /// in an HTTP request to be invalid.
        /// </param>
        /// <param name="timeService">The time service that provides the current time.</param>
        /// <param name="directoryProvider">Value provider that provides the directory to use for distributed caching services (usually using iStorage).</param>
        /// <param name="fileStorageProvider">The iStorage service provider.</param>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient,
                                                  IValueProvider<ClientProduct> clientProductProvider,
                                                  IValueProvider<ClientVersion> clientVersionProvider,
                                                  IValueProvider<PlatformOS> platformOsProvider,
                                                  IValueProvider<OSVersion> osVersionProvider,
                                                  IValueProvider<DeviceType> deviceTypeProvider,
                                                  IValueProvider<string> currentAuthorizationContextProvider,
                                                  ExplicitValueProvider<string, string> validAuthorizationContextProvider,
                                                  IReadOnlyTimeService<Task<DateTime>> timeService,
                                                  IValueProvider<DirectoryInfo> directoryProvider,
                                                  IAsyncFileStorageProvider fileStorageProvider)
        {
            // Both providers are required together here; the private overload enables persistent
            // caching only when this pair is present.
            if (directoryProvider == null) throw new ArgumentNullException(nameof(directoryProvider));
            if (fileStorageProvider == null) throw new ArgumentNullException(nameof(fileStorageProvider));

            return
                CreateHttpClient(
                    nativeHttpClient, clientProductProvider, clientVersionProvider, platformOsProvider, osVersionProvider,
                    deviceTypeProvider, currentAuthorizationContextProvider, validAuthorizationContextProvider, timeService,
                    new Bellelin.Core.Tuples.ValueTuple<IValueProvider<DirectoryInfo>, IAsyncFileStorageProvider>(directoryProvider, fileStorageProvider)
                );
        }

        /// <summary>
        /// Wrappers are applied from the inside out, so the last one added sees a request first:
        /// authorization header, then caching, then intervention, client version header, request
        /// synchronization, cache-control header, redirects, and finally the native client.
        /// </summary>
        private static HttpClient CreateHttpClient(IHttpClient nativeHttpClient,
                                                   IValueProvider<ClientProduct> clientProductProvider,
                                                   IValueProvider<ClientVersion> clientVersionProvider,
                                                   IValueProvider<PlatformOS> platformOsProvider,
                                                   IValueProvider<OSVersion> osVersionProvider,
                                                   IValueProvider<DeviceType> deviceTypeProvider,
                                                   IValueProvider<string> currentAuthorizationContextProvider,
                                                   ExplicitValueProvider<string, string> validAuthorizationContextProvider,
                                                   IReadOnlyTimeService<Task<DateTime>> timeService,
                                                   Bellelin.Core.Tuples.ValueTuple<IValueProvider<DirectoryInfo>, IAsyncFileStorageProvider>? persistentCacheServices)
        {
            if (nativeHttpClient == null) throw new ArgumentNullException(nameof(nativeHttpClient));
            if (clientProductProvider == null) throw new ArgumentNullException(nameof(clientProductProvider));
            if (clientVersionProvider == null) throw new ArgumentNullException(nameof(clientVersionProvider));
            if (platformOsProvider == null) throw new ArgumentNullException(nameof(platformOsProvider));
            if (osVersionProvider == null) throw new ArgumentNullException(nameof(osVersionProvider));
            if (deviceTypeProvider == null) throw new ArgumentNullException(nameof(deviceTypeProvider));
            if (timeService == null) throw new ArgumentNullException(nameof(timeService));
            if (currentAuthorizationContextProvider == null) throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));
            if (validAuthorizationContextProvider == null) throw new ArgumentNullException(nameof(validAuthorizationContextProvider));

            // Caching settings only affect the first client that builds the shared cache.
            var persistentCachingEnabled = persistentCacheServices.HasValue;

            IHttpClient httpClient = new RedirectingUserAgent(nativeHttpClient);

            // Every request is sent with no-cache and no-store, so intermediaries do not serve or
            // keep responses; caching is left to the in-memory and persistent layers added below.
            httpClient = new HeaderSettingUserAgent<CacheControlRequestHeader>(httpClient, _CacheControlRequestHeaderProvider);
            httpClient = new BTARequestSynchronizingUserAgent(httpClient);

            var clientVersionHeaderValueProvider =
                    new ClientVersionHeaderProvider(
                        clientProductProvider,
                        clientVersionProvider,
                        platformOsProvider,
                        osVersionProvider,
                        deviceTypeProvider
                    );

            httpClient = new HeaderSettingUserAgent<ClientVersionHeader>(httpClient, clientVersionHeaderValueProvider);

            // The value returned here is what the intervention handler treats as the current
            // authorization context; when no current context is available it asks the valid
            // provider with a null argument instead.
            async Task<string> getCacheKeyContribution(CancellationToken? cToken)
            {
                // Fall back to the valid authorization context when no current one is available.
                var authorizationContext = await currentAuthorizationContextProvider.GetValue(cToken).ConfigureAwait(false);
                if (authorizationContext == null)
                    authorizationContext = await ((IValueProvider<string, string>)validAuthorizationContextProvider).GetValue(null, cToken).ConfigureAwait(false);

                return authorizationContext;
            }

            // No header is produced when there is no current context, so the request goes out
            // without authorization rather than with an empty value.
            async Task<AuthorizationHeader> getAuthorizationHeaderValue(CancellationToken? ctoken)
            {
                var cacheKeyContribution = await currentAuthorizationContextProvider.GetValue(ctoken).ConfigureAwait(false);

                if (cacheKeyContribution != null)
                    return new AuthorizationHeader { FieldValue = cacheKeyContribution };
                return null;
            }

            // The delegate captures the chain as it stands here, before the intervention and
            // caching wrappers are added, so a retried request skips the cache and the
            // intervention handler and cannot intervene on itself.
            var executeRequestDelegate = (Func<HttpRequest, CancellationToken?, Task<HttpResponse>>)httpClient.ExecuteRequest;

            // The handler is the one of the data collection SDK (same constructor); no BTA copy exists.
            var authorizationContextInterventionHandler =
                new Bellelin.TV.DataCollection.SDK.Implementation.AuthorizationContextInterventionHandler(
                    executeRequestDelegate, new ExplicitValueProvider<string>(getCacheKeyContribution),
                    validAuthorizationContextProvider
                );

            httpClient = new InterveningUserAgent(httpClient, authorizationContextInterventionHandler);

            // Create an instance of the in-memory cache storage if needed.
            var memoryCache = _Cache;
            // The null check and the assignment below are not synchronized, so two concurrent
            // first calls can each build a separate cache and the last assignment wins.
            if (memoryCache == null)
            {
                var inMemoryCache = new InMemoryCacheStorage();
                memoryCache = inMemoryCache;
                if (persistentCachingEnabled)
                {
                    var cacheServices = persistentCacheServices.Value;
                    var directoryProvider = cacheServices.Item1;
                    var fileStorageProvider = cacheServices.Item2;
                    // Add the persistent cache to the in-memory cache.
                    var persistentCache =
                            new PersistentCacheStorage(
                                directoryProvider,
                                TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(2),
                                fileStorageProvider,
                                DEFAULT_MEMORY_CACHE_SIZE
                            );
                    // Reads and writes are dispatched to both the in-memory store and the
                    // persistent store in the configured directory.
                    memoryCache = new DispatchingCacheStorage(inMemoryCache, persistentCache);
                }
                // The cache is stored in a static field and reused by every later client, so the
                // persistent-cache choice of the first call that reaches this point wins; later
                // calls that pass or omit directory and storage providers do not change it.
                _Cache = memoryCache;
            }

            httpClient = new BTACachingUserAgent(memoryCache, DEFAULT_MEMORY_CACHE_SIZE, httpClient, timeService);

            var authorizationHeaderProvider =
                    new ValueProvider<AuthorizationHeader>(getAuthorizationHeaderValue);

            // This is the outermost wrapper, so the authorization header is already set when the
            // caching layer looks at the request.
            httpClient = new AuthorizationHeaderSettingUserAgent(httpClient, authorizationHeaderProvider);

            return new HttpClient(httpClient);
        }

        /// <summary>
        /// 20 * 1024 * 1024 = 20,971,520 bytes, used both as the persistent store size and as the
        /// caching agent's size limit.
        /// </summary>
        private const ulong DEFAULT_MEMORY_CACHE_SIZE = 20 * 1024 * 1024;
        /// <summary>
        /// Shared by all clients created through this factory for the whole process lifetime.
        /// </summary>
        private static ICacheStorage _Cache;
        private static readonly CacheControlRequestHeader _CacheControlRequestHeader =
                new CacheControlRequestHeader
                {
                    NoCache = true,
                    NoStore = true
                };
        private static readonly IValueProvider<CacheControlRequestHeader> _CacheControlRequestHeaderProvider =
                new ValueProvider<CacheControlRequestHeader>(_CacheControlRequestHeader);

        internal static readonly BTARequestFactory BtaRequestFactory = BTARequestFactory.Instance;
    }
}
