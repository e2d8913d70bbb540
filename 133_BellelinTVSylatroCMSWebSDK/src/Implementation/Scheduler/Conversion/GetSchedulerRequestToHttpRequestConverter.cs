/*
 * Turns a scheduler request into an HTTP GET for the request's scheduler URL, carrying one custom
 * encoding header. The service sends the result through its HTTP client and hands the reply to the
 * response converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Conversion
{
    /// <summary>
    /// Converter to go from the GetSchedulerRequest request to a HttpRequest request.
    /// </summary>
    internal class GetSchedulerRequestToHttpRequestConverter : BaseConverter<GetSchedulerRequest, HttpRequest>
    {
        /// <summary>
        /// The converter keeps no fields, so every call through the single shared instance works
        /// only on its argument.
        /// </summary>
        public static readonly IConverter<GetSchedulerRequest, HttpRequest> Instance = new GetSchedulerRequestToHttpRequestConverter();

        /// <summary>
        /// Hides default constructor from public to enforce Singleton implementation.
        /// </summary>
        private GetSchedulerRequestToHttpRequestConverter()
        {
        }

        protected override HttpRequest Convert(GetSchedulerRequest source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // A new header list is built on each call, so requests produced here never share one
            // list.
            var httpRequest = new HttpRequest
            {
                RequestMethod = RequestMethods.GET,
                Uri = source.SchedulerUrl,
                Headers = new List<HttpHeader>
                {
                    new XBraneliaEncodingHeader()
                }
            };

            return httpRequest;
        }
    }
}
