/*
 * Result that also keeps the HTTP response the model came from and exposes it as an IContainer of
 * HttpResponse. It counts as an error when the model is null or when the status belongs to the
 * client or server error class.
 */
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TV.EPGCDN.SDK.Services
{
    public class ResultContainingRelatedHttpResponse<TResponse> : Result<TResponse>, IContainer<HttpResponse>
        where TResponse : class
    {
        public ResultContainingRelatedHttpResponse(TResponse response, HttpResponse httpResponse)
            : base(response)
        {
            // The HTTP response is required even when the model is null, so IsError can always
            // inspect it.
            this.ContainedHttpResponse = (httpResponse ?? throw new ArgumentNullException(nameof(httpResponse)));
        }

        protected override Boolean IsError
        {
            get
            {
                // A missing status code leaves the class null, which matches neither error class,
                // so in that case only the base null-model test decides; with a status in the 4xx
                // class the result is an error even when a model is present.
                Nullable<StatusCodeClass> statusCodeClass = this.ContainedHttpResponse.StatusCode?.GetClass();
                return ((base.IsError) || ((statusCodeClass == StatusCodeClass.ClientError) || (statusCodeClass == StatusCodeClass.ServerError)));
            }
        }


        protected virtual HttpResponse ContainedHttpResponse { get; }

        HttpResponse IContainer<HttpResponse>.ContainedItem
        {
            get
            {
                return this.ContainedHttpResponse;
            }
        }
    }
}
