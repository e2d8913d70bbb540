/*
 * Extends a result with the HttpResponse it came from. It also counts the result as an error when
 * that response's status falls in the client-error or server-error class.
 */
using System;

using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.BrokerCDN.SDK.Services
{
  internal class ResultContainingRelatedHttpResponse<TResponse> : Result<TResponse>, IContainer<HttpResponse> where TResponse : class
  {
    public ResultContainingRelatedHttpResponse(TResponse response, HttpResponse httpResponse)
      : base(response)
    {
      // The HTTP response is required, unlike the wrapped response object, which may be null.
      ContainedHttpResponse = httpResponse ?? throw new ArgumentNullException("httpResponse");
    }


    #region IResponse Members
    protected override bool IsError
    {
      get
      {
        {
          var httpStatusCode = ContainedHttpResponse.StatusCode;
          // If StatusCode is null, statusCodeClass is null and both class comparisons are false,
          // so only base.IsError decides.
          var statusCodeClass = httpStatusCode?.GetClass();
          // For example, a 404 with a non-null parsed response is still an error.
          return (base.IsError || (statusCodeClass == StatusCodeClass.ClientError) || (statusCodeClass == StatusCodeClass.ServerError));
        }
      }
    }
    #endregion IResponse Members


    #region IHttpResponseHoldingResult Members
    protected virtual HttpResponse ContainedHttpResponse { get; }
    #endregion IHttpResponseHoldingResult Members

    #region IContainer Implementation
    HttpResponse IContainer<HttpResponse>.ContainedItem => ContainedHttpResponse;
    #endregion IContainer Implementation
  }
}
