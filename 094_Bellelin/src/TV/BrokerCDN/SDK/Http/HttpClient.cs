/*
 * A BaseUserAgent that hands every request to a wrapped IHttpClient. Its constructor is internal,
 * so outside code gets instances from Factory.CreateHttpClient.
 */
using System;
using System.Threading.Tasks;
using System.Threading;


using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

using Bellelin.Core.HTTP.TaskBased;

namespace Bellelin.TV.BrokerCDN.SDK.Http
{
  public class HttpClient : BaseUserAgent
  {
    readonly private IHttpClient _DecoratedHttpClient;


    internal HttpClient(IHttpClient httpClientToDecorate)
    {
      // Throws at construction rather than on the first request.
      _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException("httpClientToDecorate");
    }

    /// <summary>
    /// The cancellation token goes through unchanged, including when it is null.
    /// </summary>
    protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
    => _DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
  }
}
