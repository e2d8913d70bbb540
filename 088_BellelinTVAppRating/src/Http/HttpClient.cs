/*
 * Public client type that the rating services require. Its internal constructor means instances
 * come only from this assembly, such as from Factory.CreateHttpClient, and every request is handed
 * unchanged to the decorated client.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.TV.AppRating.Http
{
  public class HttpClient : BaseUserAgent
  {
    private readonly IHttpClient _DecoratedHttpClient;
    internal HttpClient(IHttpClient httpClientToDecorate)
    {
      this._DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException("httpClientToDecorate");
    }

    protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
    {
      return this._DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
    }
  } // eo class HttpClient.
} // eo namespace AppRating.Http.
