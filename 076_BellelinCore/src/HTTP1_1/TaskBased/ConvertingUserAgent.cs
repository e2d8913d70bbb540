/*
 * Lets optional converters rewrite each request before it is sent and each response after it
 * arrives. Both hooks run the base behavior first, then the converter, so the converter sees the
 * already-processed value.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    public class ConvertingUserAgent : DecoratingUserAgent
    {
        #region Accessors
        protected virtual IConverter<HttpRequest, HttpRequest> RequestConverter { get; private set; }
        protected virtual IConverter<HttpResponse, HttpResponse> ResponseConverter { get; private set; }

        #endregion

        #region Methods

        public ConvertingUserAgent(IHttpClient httpClient, IConverter<HttpRequest, HttpRequest> requestConverter, IConverter<HttpResponse, HttpResponse> responseConverter) : base(httpClient)
        {
            this.RequestConverter = requestConverter;
            this.ResponseConverter = responseConverter;
        }

        /// <summary>
        /// With RequestConverter null, the request from the base hook passes through untouched. The
        /// converter's result, which may be a new object, replaces the request sent. The token is
        /// not given to the converter.
        /// </summary>
        protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
        {
            request = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(false);
            request = (this.RequestConverter != null) ? this.RequestConverter.Convert(request) : request;
            return request;
        }

        /// <summary>
        /// The response conversion follows the same order: base processing first, then
        /// ResponseConverter if it is set. Otherwise the base result is returned as is.
        /// </summary>
        protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
        {
            response = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);
            response = (this.ResponseConverter != null) ? this.ResponseConverter.Convert(response) : response;
            return response;
        }
        #endregion
    }
}
