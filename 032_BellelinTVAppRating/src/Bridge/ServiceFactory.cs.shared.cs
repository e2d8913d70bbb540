/*
 * Builds the layered rating-log service from its HTTP, URI, response-conversion and settings
 * dependencies. The task-based overload composes three services, each wrapping the one built
 * before it, and hands the outermost one the settings storage and provider. The older overload
 * only adapts its arguments to task-based providers and delegates to the task-based one, so both
 * paths yield the same composition.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AppRating.Bridge.Services;

namespace Bellelin.TV.AppRating.Bridge
{
    public static class ServiceFactory
    {
        [Obsolete("2018/11/24: Use CreateAppRatingLogService(Core.Providers.TaskBased.IValueProvider<IHttpClient>, Core.Providers.TaskBased.IValueProvider<Uri>, Core.Providers.TaskBased.IValueProvider<IConverter<WebResponse, HttpResponse>>, IValueStorage<string, string>, IValueProvider<string, string>) instead.")]
        public static ILogAppRatingService CreateAppRatingLogService(IHttpClientProvider httpClientProvider, IUriProvider uriProvider, Selberio.Core.ISettingsStorageProvider<string, string> settingsStorageProvider)
        {
            // This one adapter instance is passed twice below, as the value storage and as the
            // value provider, so storing and looking up settings both go through the same settings
            // storage provider.
            Adapters.SettingsProviderToValueStorageProviderAdapter settingsStorage = new Adapters.SettingsProviderToValueStorageProviderAdapter(settingsStorageProvider);
            return CreateAppRatingLogService(new Adapters.HttpClientProviderToValueProviderAdapter(httpClientProvider),
                                            new Adapters.UriProviderToValueProviderAdapter(uriProvider),
                                            new ValueProvider<Core.Conversion.IConverter<System.Net.WebResponse, Core.HTTP1_1.HttpResponse>>(new Core.HTTP1_1.Framework.FromWebResponseConverter()),
                                            settingsStorage,
                                            settingsStorage);
        }

        public static ILogAppRatingService CreateAppRatingLogService(IValueProvider<IHttpClient> httpClientProvider, Core.Providers.TaskBased.IValueProvider<Uri> baseUriProvider, Core.Providers.TaskBased.IValueProvider<Core.Conversion.IConverter<System.Net.WebResponse, Core.HTTP1_1.HttpResponse>> webResponseToHttpResponseConverterProvider, Core.Storage.TaskBased.IValueStorage<string, string> settingsStorage, Core.Providers.TaskBased.IValueProvider<string, string> settingsProvider)
        {
            // LogAppRatingServiceBridge, built from the HTTP, URI and converter providers, is
            // innermost; the error-handling service wraps it, and PersistentLogAppRatingService
            // wraps that and is what callers receive.
            return new PersistentLogAppRatingService(new UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService(new LogAppRatingServiceBridge(httpClientProvider, baseUriProvider, webResponseToHttpResponseConverterProvider)), settingsStorage, settingsProvider);
        }
    }
}
