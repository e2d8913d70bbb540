/*
 * Builds an HttpResponse from parameters and optional options; the Obsolete attribute makes uses
 * raise a compiler warning.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
    [Obsolete("[2018/11/07]: Will be removed with no alternative provided.")]
    public interface IHttpResponseFactory
    {
        HttpResponse                        CreateHttpResponse(IParameters parameters, IOptions options = null);
    }
}
