using System;
using System.IO;
using Selberio.Core;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.UserProfile.Http;
using Bellelin.TV.UserProfile.Implementation.Http.Caching;
using Bellelin.TV.UserProfile.Implementation.Http.Intervention;
using InterveningUserAgent = Bellelin.Core.HTTP.TaskBased.InterveningUserAgent;

namespace Bellelin.TV.UserProfile.Implementation.Http.Factory
{
    /// <summary>
    /// Factory to build the UserAgent in http requests.
    /// </summary>
    public class UserAgentFactory
    {
        /// <summary>
        /// 1024 * 1024 * 20 = 20,971,520 bytes.
        /// </summary>
        private const ulong DEFAULT_MEMORY_CACHE_SIZE = 1024 * 1024 * 20; //20 Mb

        /// <summary>
        /// How long the persistent cache waits for its index and file locks.
        /// </summary>
        private static readonly TimeSpan _PersistentCacheLockTimeout = TimeSpan.FromSeconds(2);

        /// <summary>
        /// Creates a new instance of the <see cref="UserAgentFactory"/> class.
        /// </summary>
        public UserAgentFactory()
        {
        }

        /// <summary>
        /// Builds the user profile user agent with an in-memory cache only.
        /// </summary>
        public static UserProfileUserAgent CreateUserAgent(
            IHttpClient httpClient,
            IValueProvider<string> currentAuthorizationContextProvider,
            ExplicitValueProvider<string, string> validAuthorizationContextProvider,
            IValueProvider<ClientProduct> clientProductProvider,
            IValueProvider<ClientVersion> clientVersionProvider,
            IValueProvider<PlatformOS> platformOsProvider,
            IValueProvider<OSVersion> osVersionProvider,
            IValueProvider<DeviceType> deviceTypeProvider,
            IValueProvider<Guid> clientSessionIdentifierProvider,
            ITimeService timeService)
        {
            return CreateUserAgent(
                httpClient, currentAuthorizationContextProvider, validAuthorizationContextProvider,
                clientProductProvider, clientVersionProvider, platformOsProvider, osVersionProvider, deviceTypeProvider,
                clientSessionIdentifierProvider, timeService, new InMemoryCacheStorage());
        }

        /// <summary>
        /// Builds the user profile user agent with a cache kept in memory and in files under the directory the
        /// provider gives, so that profiles are found again after a restart.
        /// </summary>
        public static UserProfileUserAgent CreateUserAgent(
            IHttpClient httpClient,
            IValueProvider<string> currentAuthorizationContextProvider,
            ExplicitValueProvider<string, string> validAuthorizationContextProvider,
            IValueProvider<ClientProduct> clientProductProvider,
            IValueProvider<ClientVersion> clientVersionProvider,
            IValueProvider<PlatformOS> platformOsProvider,
            IValueProvider<OSVersion> osVersionProvider,
            IValueProvider<DeviceType> deviceTypeProvider,
            IValueProvider<Guid> clientSessionIdentifierProvider,
            ITimeService timeService,
            IAsyncFileStorageProvider asyncFileStorageProvider,
            IValueProvider<DirectoryInfo> cacheDirectoryInfoProvider)
        {
            var persistentCache = new PersistentCacheStorage(
                cacheDirectoryInfoProvider, _PersistentCacheLockTimeout, _PersistentCacheLockTimeout, asyncFileStorageProvider);

            return CreateUserAgent(
                httpClient, currentAuthorizationContextProvider, validAuthorizationContextProvider,
                clientProductProvider, clientVersionProvider, platformOsProvider, osVersionProvider, deviceTypeProvider,
                clientSessionIdentifierProvider, timeService, new DispatchingCacheStorage(new InMemoryCacheStorage(), persistentCache));
        }

        /// <summary>
        /// From the network outwards: the client version and session headers, the re-invoking of 503 answers after
        /// the backoff the server names (<see cref="ExponentialBackoffReInvokingInterventionHandler"/>), the cache, and
        /// the authorization with one retry on an unauthenticated answer (<see cref="HttpUnauthenticatedResponseInterventionHandler"/>).
        /// The cache sits inside the authorization layer, so it sees (and keys on) the Authorization of each request.
        /// </summary>
        private static UserProfileUserAgent CreateUserAgent(
            IHttpClient httpClient,
            IValueProvider<string> currentAuthorizationContextProvider,
            ExplicitValueProvider<string, string> validAuthorizationContextProvider,
            IValueProvider<ClientProduct> clientProductProvider,
            IValueProvider<ClientVersion> clientVersionProvider,
            IValueProvider<PlatformOS> platformOsProvider,
            IValueProvider<OSVersion> osVersionProvider,
            IValueProvider<DeviceType> deviceTypeProvider,
            IValueProvider<Guid> clientSessionIdentifierProvider,
            ITimeService timeService,
            ICacheStorage cacheStorage)
        {
            if (httpClient == null) throw new ArgumentNullException(nameof(httpClient));

            IHttpClient userAgent = new HeaderSettingUserAgent<ClientVersionHeader>(
                httpClient,
                new ClientVersionHeaderProvider(clientProductProvider, clientVersionProvider, platformOsProvider, osVersionProvider, deviceTypeProvider));
            userAgent = new HeaderSettingUserAgent<HttpHeader>(
                userAgent, new ClientSessionIdentifierHeaderProvider(clientSessionIdentifierProvider));

            userAgent = new InterveningUserAgent(userAgent, new ExponentialBackoffReInvokingInterventionHandler(userAgent.ExecuteRequest));

            userAgent = new CachingUserAgent(cacheStorage, DEFAULT_MEMORY_CACHE_SIZE, userAgent, timeService);

            // The handler re-invokes the client it wraps, so a retry with the renewed authorization does not pass
            // through this handler again.
            var unauthenticatedResponseInterventionHandler = new HttpUnauthenticatedResponseInterventionHandler(
                userAgent.ExecuteRequest, currentAuthorizationContextProvider, validAuthorizationContextProvider);
            userAgent = new InterveningUserAgent(userAgent, unauthenticatedResponseInterventionHandler);

            return new UserProfileUserAgent(userAgent);
        }
    }
}
