/*
 * Builds the two bridge services, each wrapped in its
 * UnauthenticatedResponseConvertToHttpErrorHandling decorator, so callers only receive decorated
 * instances. The class is marked obsolete in favour of registering services in the consumer of the
 * SDK.
 */
using System;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    [Obsolete("2018/10/19: Register the services in the consumer of the AVR SDK")]
	public static class ServiceFactory
	{
        public static ILogService CreateLogService(IHttpClientProvider httpClientProvider, IUriProvider uriProvider)
        {
            // A new bridge and a new decorator are created on every call; nothing is cached or
            // shared between callers.
            return new UnauthenticatedResponseConvertToHttpErrorHandlingLogService(new LogServiceBridge(httpClientProvider, uriProvider));
        }

        public static IGetMyIpAddressService CreateGetMyIpAddressService(IHttpClientProvider httpClientProvider, IUriProvider uriProvider)
        {
            return new UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService(new GetMyIpAddressServiceBridge(httpClientProvider, uriProvider));
        }
	}
}
