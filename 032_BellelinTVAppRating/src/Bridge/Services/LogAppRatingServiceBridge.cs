using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Services
{
    /// <inheritdoc cref="ILogAppRatingService"/>
    public class LogAppRatingServiceBridge
        : BaseHttpServiceBridge<LogAppRatingService>
        , ILogAppRatingService
    {
        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="httpClientProvider">Provider of the HTTP client used in the contained service.</param>
        /// <param name="baseUriProvider">Provider of the base URI used in the contained service.</param>
        [Obsolete("2018/11/23: Use LogAppRatingServiceBridge(httpClientProvider, baseUriProvider, webResponseToHttpResponseConverter) instead.")]
        public LogAppRatingServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : this(httpClientProvider, baseUriProvider, new ValueProvider<IConverter<WebResponse, HttpResponse>>(new FromWebResponseConverter()))
        {
        }

        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="httpClientProvider">Provider of the HTTP client used in the contained service.</param>
        /// <param name="baseUriProvider">Provider of the base URI used in the contained service.</param>
        /// <param name="webResponseToHttpResponseConverterProvider">Provider of a converter from WebResponse to HttpResponse.</param>
        public LogAppRatingServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, IValueProvider<IConverter<WebResponse, HttpResponse>> webResponseToHttpResponseConverterProvider)
            : base(httpClientProvider, baseUriProvider)
        {
            // Only this converter provider is checked here; the HTTP client and base URI providers
            // are passed to the base class unchecked by this constructor.
            WebResponseToHttpResponseConverterProvider = webResponseToHttpResponseConverterProvider ?? throw new ArgumentNullException(nameof(webResponseToHttpResponseConverterProvider));
        }

        /// <summary>
        /// Gets the provider of a converter from WebResponse to HttpResponse.
        /// </summary>
        protected virtual IValueProvider<IConverter<WebResponse, HttpResponse>> WebResponseToHttpResponseConverterProvider { get; }

        /// <inheritdoc/>
        Task<LogAppRatingResult> ILogAppRatingService.SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token) => SubmitRating(requestParameters, token);

        /// <inheritdoc cref="ILogAppRatingService.SubmitRating"/>
        protected virtual Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? cancellationToken)
            => ExecuteMethodOnBridgedService<LogAppRatingResult>((service, token) => service.SubmitRating(requestParameters, token), cancellationToken);

        /// <inheritdoc/>
        protected override Task<LogAppRatingService> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? token)
            => Task.FromResult(new LogAppRatingService(httpClientProvider, baseUriProvider, WebResponseToHttpResponseConverterProvider));
    }
}
