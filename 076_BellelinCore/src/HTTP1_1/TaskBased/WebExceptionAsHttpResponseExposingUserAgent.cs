/*
 * Lets HTTP error responses reach the caller as HttpResponse values instead of exceptions. The
 * request runs through the inner client. When a thrown exception yields a WebException through
 * FindDeepestInnerException, that exception is turned into a response; cancellation and all other
 * exceptions are rethrown. The obsolete subclass adds nothing but its name.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1.Framework;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    [Obsolete("2018/09/29: Use the Bellelin.Core.HTTP1_1.TaskBased.WebExceptionHandlingUserAgent instead.")]
    public class WebExceptionHandlingUserAgent : WebExceptionAsHttpResponseExposingUserAgent
    {
        public WebExceptionHandlingUserAgent(IHttpClient httpClient) : base(httpClient) { }
    }

    /// <summary>
    /// http://stackoverflow.com/questions/6544828/instead-of-getting-exception-for-404-in-webrequest-get-response-how-do-i-get
    /// </summary>
    public class WebExceptionAsHttpResponseExposingUserAgent : DecoratingUserAgent
    {
        public WebExceptionAsHttpResponseExposingUserAgent(IHttpClient httpClient) : base(httpClient) { }

        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, System.Nullable<CancellationToken> token = null)
        {
            try
            {
                return await base.ExecuteRequest(request, token).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                // This catch comes first so that a cancelled task is rethrown as is and never
                // turned into a response.
                throw;
            }
            catch (Exception exception)
            {
                // A server error such as a 404 arrives as a WebException with a Response. That
                // response becomes an HttpResponse carrying its headers, its body and, for an
                // HttpWebResponse, its status.
                WebException webException = exception.FindDeepestInnerException<WebException>();
                if (webException != null)
                {
                    return ConvertToHttpResponse(webException);
                }
                throw;
            }
        }

        protected virtual HttpResponse ConvertToHttpResponse(WebException webException)
        {
            HttpResponse result;

            // http://stackoverflow.com/questions/6544828/instead-of-getting-exception-for-404-in-webrequest-get-response-how-do-i-get
            if (webException.Response != null)
            {
                result = ((IConverter<WebResponse, HttpResponse>)new FromWebResponseConverter()).Convert(webException.Response);
            }
            /*
             2018/07/02 HACK: Resort to defaults. This is obviuosuly inappropritate, but suffices for the time being.
             */
            else
            {
                // A WebException without a response, such as one from a failed connection, is
                // reported as StatusCodes.GatewayTimeout with no headers or payload.
                result = new HttpResponse() { StatusCode = StatusCodes.GatewayTimeout };
            }

            return result;
        }
    }
}
