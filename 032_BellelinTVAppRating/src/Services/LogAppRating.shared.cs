/*
 * Sends a rating message to the service. SubmitRating resolves the request factory and base URI
 * from their providers, builds a POST to the log-message path and executes it with the resolved
 * HTTP client. A server reply is wrapped in a LogAppRatingResult whether it comes back normally or
 * inside a WebException, and the wrapper then decides from status and payload whether the call
 * failed.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AppRating.Services
{
    using Bellelin.TV.AppRating.Model;
    using Bellelin.TV.AppRating.Model.Messages;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// Submits app ratings.
    /// </summary>
    public class LogAppRatingService : BaseService
    {
        #region Properties

        /// <summary>
        /// Used only when the client throws; converts the WebResponse carried by the exception into
        /// the library's HttpResponse.
        /// </summary>
        protected virtual IValueProvider<IConverter<System.Net.WebResponse, HttpResponse>> WebResponseToHttpResponseConverterProvider
        {
            get;
        }

        #endregion Properties

        #region Constructors

        [Obsolete("2018/11/23: Use LogAppRatingService(httpClientProvider, baseUriProvider, webResponseToHttpResponseConverterProvider) instead.")]
        public LogAppRatingService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri), new ValueProvider<IConverter<System.Net.WebResponse, Bellelin.Core.HTTP1_1.HttpResponse>>(new Bellelin.Core.HTTP1_1.Framework.FromWebResponseConverter()))
        {
        }

        public LogAppRatingService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, IValueProvider<IConverter<System.Net.WebResponse, Bellelin.Core.HTTP1_1.HttpResponse>> webResponseToHttpResponseConverterProvider)
            : base(httpClientProvider, baseUriProvider)
        {
            WebResponseToHttpResponseConverterProvider = webResponseToHttpResponseConverterProvider ?? throw new ArgumentNullException(nameof(webResponseToHttpResponseConverterProvider));
        }

        #endregion Constructors

        #region Methods

        public virtual async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
        {
            IRequestFactory requestFactory = await RequestFactoryProvider.GetValue(token).ConfigureAwait(false);
            Uri baseUri = await BaseUriProvider.GetValue(token).ConfigureAwait(false);
            // The body is built here through the parameters' ToBodyString, so an invalid form
            // throws before the try block and reaches the caller as is.
            HttpRequest request = requestFactory.CreateRequest(ServiceDescription.LogMessage_Method, baseUri, ServiceDescription.LogMessage_Uri, requestParameters);

            LogAppRatingResult result = null;

            try
            {
                HttpResponse httpResponse = await (await HttpClientProvider.GetValue(token).ConfigureAwait(false)).ExecuteRequest(request, token).ConfigureAwait(false);
                result = new LogAppRatingResult(httpResponse);
            }
            catch (HttpRequestException httpRequestException)
            {
                // Only an HttpRequestException wrapping a WebException becomes a result; any other
                // exception, including other HttpRequestExceptions, is rethrown with its stack
                // intact.
                if (httpRequestException.InnerException is System.Net.WebException webException)
                {
                    IConverter<System.Net.WebResponse, HttpResponse> webResponseConverter = await WebResponseToHttpResponseConverterProvider.GetValue(token).ConfigureAwait(false);
                    result = new LogAppRatingResult(webResponseConverter.Convert(webException.Response));
                }
                else
                    throw;
            }
            return result;
        }

        #endregion Methods
    }
}
