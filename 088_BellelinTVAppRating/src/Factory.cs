/*
 * Builds the objects callers use: an HttpClient wrapped around a platform client, and a rating
 * service assembled as a chain of decorators around the HTTP-calling LogAppRatingService. Shared
 * state lives in static fields: one request-synchronization dictionary, one response converter and
 * one RequestFactory. Every client and service this class creates reuses them. Callers create the
 * HttpClient first and pass it to CreateLogAppRatingService.
 */
using System;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.AppRating.Http;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating
{
    /// <summary> Service Factory. </summary>
    public class Factory
    {
        #region Standard Http Client.

        /// <summary>
        /// One dictionary serves the whole process, and every HttpClient made by CreateHttpClient
        /// receives this same instance.
        /// </summary>
        private static readonly IConcurrentDictionary<string, System.Threading.Tasks.Task<HttpResponse>> _HttpRequestSynchronizationContext = new ThreadSafeDictionary<string, System.Threading.Tasks.Task<HttpResponse>>();
        private static readonly Bellelin.Core.Conversion.IConverter<System.Net.WebResponse, HttpResponse> _WebResponseToHttpResponseConverter = new FromWebResponseConverter();

        /// <summary>
        /// Creates a new Stateless HttpClient to be passed to other AppRating components.
        /// </summary>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient)
        {
            if (nativeHttpClient == null) { throw new ArgumentNullException("nativeHttpClient"); }

            // Layers, outermost first: HttpClient, RedirectingUserAgent,
            // RequestSynchronizingUserAgent, then the native client.
            return new HttpClient(
                new RedirectingUserAgent(
                new Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent(
                    nativeHttpClient: nativeHttpClient
                    , httpRequestSynchronizationContext: _HttpRequestSynchronizationContext)));
        }

        #endregion

        #region LogAppRating Service.

        /// <summary>
        /// Creates the LogAppRatingService with given parameters.
        /// </summary>
        public static ILogAppRatingService CreateLogAppRatingService(
            HttpClient httpClient
            , IValueProvider<Uri> baseUriProvider
            , IValueStorage<string, string> settingsStorage = null
            , IValueProvider<string, string> settingsProvider = null)
        {
            if (httpClient == null) { throw new ArgumentNullException("httpClient"); }
            if (baseUriProvider == null) { throw new ArgumentNullException("baseUriProvider"); }

            // The bridge turns the internal service into the public interface, so further
            // decorators can wrap it.
            var result = (ILogAppRatingService)
            new LogAppRatingServiceBridge(
                new LogAppRatingService(
                    httpClient
                    , baseUriProvider
                    , _AppRatingRequestFactory
                    , _WebResponseToHttpResponseConverter));

            result = new UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService(result);

            // Persistence is added only when both settings arguments are given; passing just one
            // of them has the same effect as passing neither.
            if (settingsProvider != null && settingsStorage != null)
            {
                result = new PersistentLogAppRatingService(result, settingsStorage, settingsProvider);
            }

            return result;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Static initializers run before any static method here executes, so this field is set
        /// even though it is declared last.
        /// </summary>
        private static readonly RequestFactory _AppRatingRequestFactory = new RequestFactory();
        #endregion

    }     
}
