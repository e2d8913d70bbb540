/*
 * Sends a rating message to the service in one POST and wraps the reply. SubmitRating first awaits
 * the base URI, builds the request through RequestFactory, and then runs it on the HttpClient. A
 * returned response of any status becomes a result. When the failure arrives as an
 * HttpRequestException wrapping a WebException, that exception's response is converted and
 * returned as a result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AppRating.Http;

namespace Bellelin.TV.AppRating.Services
{
    internal class LogAppRatingService : BaseService
    {
        protected virtual IConverter<System.Net.WebResponse, HttpResponse>
            WebResponseToHttpResponseConverter { get; }

        protected virtual RequestFactory RequestFactory { get; }

        public LogAppRatingService(
            HttpClient httpClient
            , IValueProvider<Uri> baseUriProvider
            , RequestFactory requestFactory
            , IConverter<System.Net.WebResponse, HttpResponse> webResponseToHttpResponseConverter
        ) : base(httpClient, baseUriProvider)
        {
            this.RequestFactory = requestFactory ?? throw new ArgumentNullException("requestFactory");
            this.WebResponseToHttpResponseConverter = webResponseToHttpResponseConverter
                                                      ?? throw new ArgumentNullException(
                                                          "webResponseToHttpResponseConverter");
        }

        //### SubmitRating
        public virtual async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters,
            CancellationToken? token)
        {
            // Request creation sits outside the try, so a failure to get the base URI, or an
            // invalid message, reaches the caller unchanged.
            var request = RequestFactory.CreateRequest(ServiceDescription.LogMessage_Method,
                await BaseUriProvider.GetValue(token).ConfigureAwait(false),
                ServiceDescription.LogMessage_Uri,
                requestParameters, "xml");

            LogAppRatingResult result = null;
            try
            {
                var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);
                result = new LogAppRatingResult(response);
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                // Only a WebException inside the HttpRequestException carries a server response.
                // Its raw WebResponse is converted, so the caller gets the same result type as on
                // success; any other cause is rethrown.
                var innerEx = ex.InnerException as System.Net.WebException;
                if (innerEx != null)
                    result = new LogAppRatingResult(WebResponseToHttpResponseConverter.Convert(innerEx.Response));
                else throw;
            }

            return result;
        }
    }
}
