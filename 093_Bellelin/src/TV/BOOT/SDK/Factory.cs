using System;
using System.IO;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.BOOT.SDK.HTTP;
using Bellelin.TV.BOOT.SDK.TaskBased;
using Bellelin.TVBoot.SDK.Bridge.TaskBased;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;
using Bellelin.TVBoot.SDK.Services;
using IHttpClient = Bellelin.Core.HTTP1_1.TaskBased.IHttpClient;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;
using RequestSynchronizingUserAgent = Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent;

namespace Bellelin.TV.BOOT.SDK
{
    /// <summary>
    /// Provides a mechanism for creating instances of common services
    /// and HTTP 1.1 clients related to the TV Boot SDK.
    /// </summary>
    public static class Factory
    {
        #region Fields

        /// <summary>
        /// Used for both the memory and persistent cache: 20971520 bytes is 20 MiB.
        /// </summary>
        private const ulong DEFAULT_MEMORY_CACHE_SIZE = 20971520;

        /// <summary>
        /// Static, so every client from this factory shares one table of in-flight requests, and
        /// duplicate requests merge across clients.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<HttpResponse>> _HttpRequestSynchronizationContext
            = new ThreadSafeDictionary<string, Task<HttpResponse>>();

        private static readonly Version _ApiVersion
            = null;

        #endregion Fields

        #region HttpClient Methods

        /// <summary>
        /// Creates an extended <see cref="HttpClient"/> that performs additional
        /// functions on top of a native low-level platform-specific HTTP 1.0/1.1 transport implementation.
        /// The extended client provides the ability to cache requests, follow HTTP redirection
        /// and synchronize duplicate requests.
        /// </summary>
        /// <param name="nativeHttpClient">
        /// The native low-level HTTP 1.1 socket implementation to use for actually sending requests and
        /// receiving responses from HTTP servers.
        /// </param>
        /// <param name="directoryProvider">
        /// The provider for the directory where caching-related services should be stored. Must not be null.
        /// </param>
        /// <param name="fileStorageProvider">
        /// The provider for the service used to store and retrieve cached items from the file system. Must not be null.
        /// </param>
        /// <param name="timeService">
        /// The service used for accessing system time. Must not be null.
        /// </param>
        /// <returns>
        /// Returns an extended <see cref="HttpClient"/>.
        /// </returns>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient, IValueProvider<DirectoryInfo> directoryProvider, IAsyncFileStorageProvider fileStorageProvider, ITimeService timeService)
        {
            // Both cache services are checked here because the private overload takes them as one
            // optional pair.
            if (directoryProvider == null)
            {
                throw new ArgumentNullException(nameof(directoryProvider));
            }

            if (fileStorageProvider == null)
            {
                throw new ArgumentNullException(nameof(fileStorageProvider));
            }
            return Factory.CreateHttpClient(nativeHttpClient, timeService, new ValueTuple<IValueProvider<DirectoryInfo>, IAsyncFileStorageProvider>(directoryProvider, fileStorageProvider));
        }

        /// <summary>
        /// Builds a client with no persistent cache; caching is on only when the storage services
        /// are supplied.
        /// </summary>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient, ITimeService timeService)
        {
            return Factory.CreateHttpClient(nativeHttpClient, timeService, null);
        }

        private static HttpClient CreateHttpClient(IHttpClient nativeHttpClient, ITimeService timeService, ValueTuple<IValueProvider<DirectoryInfo>, IAsyncFileStorageProvider>? persistentCacheServices)
        {
            if (nativeHttpClient == null)
            {
                throw new ArgumentNullException(nameof(nativeHttpClient));
            }

            if (timeService == null)
            {
                throw new ArgumentNullException(nameof(timeService));
            }

            // The tuple is passed only by the overload that takes storage services, so HasValue
            // means caching was requested.
            var isCachingEnabled = persistentCacheServices.HasValue;

            IHttpClient httpClient = nativeHttpClient;

            // Order matters: duplicate merging sits next to the transport, redirects wrap it, and
            // the cache is outermost, so cache hits skip both.
            httpClient = new RequestSynchronizingUserAgent(httpClient, _HttpRequestSynchronizationContext);
            httpClient = new RedirectingUserAgent(httpClient);

            if (isCachingEnabled)
            {
                // Passed to the persistent cache through a provider, so the value is read when the
                // cache asks for it.
                IValueProvider<Version> apiVersionProvider = new ValueProvider<Version>(() => Factory._ApiVersion);

                ValueTuple<IValueProvider<DirectoryInfo>, IAsyncFileStorageProvider> persistentCacheServicesValue = persistentCacheServices.Value;
                IValueProvider<DirectoryInfo> directoryInfoProvider = persistentCacheServicesValue.Item1;
                IAsyncFileStorageProvider fileStorageProvider = persistentCacheServicesValue.Item2;

                httpClient
                    = new CachingUserAgent(new CachingUserAgent.PersistentCacheStorage(directoryInfoProvider,
                                                                                       TimeSpan.FromSeconds(2D),
                                                                                       TimeSpan.FromSeconds(2D),
                                                                                       fileStorageProvider,
                                                                                       Factory.DEFAULT_MEMORY_CACHE_SIZE,
                                                                                       apiVersionProvider),
                                           Factory.DEFAULT_MEMORY_CACHE_SIZE,
                                           httpClient,
                                           timeService);
            }

            // Wraps the layered pipeline in the public client type.
            HttpClient bellelinHttpClient = new HttpClient(httpClient);

            return bellelinHttpClient;
        }

        #endregion HttpClient Methods

        #region Service Methods

        /// <summary>
        /// Creates a service of type <see cref="IConfigurationService"/>.
        /// </summary>
        /// <param name="httpclient">
        /// The HTTP client the service should use for communicating with the TV Boot cloud service.
        /// </param>
        /// <param name="baseUriProvider">
        /// The provider for the base URI that should be used for retrieving configuration from the server.
        /// </param>
        /// <returns>
        /// An instance of <see cref="IConfigurationService"/>.
        /// </returns>
        public static IConfigurationService CreateConfigurationService(HttpClient httpclient, IValueProvider<Uri> baseUriProvider)
        {
            // The task-based service is wrapped in a bridge that exposes it as
            // IConfigurationService.
            return new ConfigurationServiceBridge(new Bellelin.TVBoot.SDK.Services.Configuration.TaskBased.ConfigurationService(httpclient, baseUriProvider));
        }

        #endregion Service Methods
    }
}
