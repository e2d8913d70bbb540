/*
 * Wraps two set-top-box registration operations, get and update, whose public entry points both
 * throw NotImplementedException with the base class message. The protected virtual members
 * describe the HTTP round trip step by step. A relative path property feeds a request builder,
 * which hands the method descriptor, base URI provider, path and parameters to RequestFactory.
 * ExecuteRequest sends the built request through an IHttpClient, and a parser wraps the
 * HttpResponse in the matching result type.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Threading.Tasks;
    using System.Threading;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Selberio.Core;
    using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;

    internal class STBRegistrationInfoService
    : BTABaseService
    {
        internal STBRegistrationInfoService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {}

        /// <summary>
        /// Not declared async, so the exception is thrown synchronously at the call instead of
        /// being stored in a returned task; the cancellation token is never read.
        /// </summary>
        public virtual Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        /// <summary>
        /// Behaves like the get operation: it throws on every call, whatever the arguments.
        /// </summary>
        public virtual Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
        #region String properties

        /// <summary>
        /// Relative path, not a full URI; the builder passes it alongside BaseUriProvider, so
        /// overriding it changes where BuildGetSTBRegistrationInfoHttpRequest points.
        /// </summary>
        protected virtual string GetSTBRegistrationInfo_Uri
        {
            get
            {
                return "broker/bta/getSTBRegistrationInfo";
            }
        }

        protected virtual string UpdateSTBRegistrationInfo_Uri
        {
            get
            {
                return "broker/bta/updateSTBRegistrationInfo";
            }
        }

        #endregion
        #region HTTP Request Builders

        protected virtual Task<HttpRequest> BuildGetSTBRegistrationInfoHttpRequest(GetSTBRegistrationInfoRequestParameters requestParameters)
        {
            return RequestFactory.CreateRequest(ServiceDescription.GetSTBRegistrationInfo_Method, this.BaseUriProvider, GetSTBRegistrationInfo_Uri, requestParameters);
        }

        protected virtual Task<HttpRequest> BuildUpdateSTBRegistrationInfoHttpRequest(UpdateSTBRegistrationInfoRequestParameters requestParameters)
        {
            return RequestFactory.CreateRequest(ServiceDescription.UpdateSTBRegistrationInfo_Method, this.BaseUriProvider, UpdateSTBRegistrationInfo_Uri, requestParameters);
        }

        #endregion
        #region HTTP Response Parsers

        /// <summary>
        /// Makes no checks of its own and hands the raw response straight to the result
        /// constructor.
        /// </summary>
        protected virtual UpdateSTBRegistrationInfoResult ParseUpdateSTBRegistrationInfoResponse(HttpResponse response)
        {
            return new UpdateSTBRegistrationInfoResult(response);
        }

        protected virtual GetSTBRegistrationInfoResult ParseGetSTBRegistrationInfoResultResponse(HttpResponse response)
        {
            return new GetSTBRegistrationInfoResult(response);
        }

        #endregion
        #region HTTP Client Executor

        /// <summary>
        /// Forwards the nullable token unchanged, so the IHttpClient implementation decides what a
        /// null token means.
        /// </summary>
        protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
        {
            return httpClient.ExecuteRequest(request, cancellationToken);
        }

        #endregion
    }
}
