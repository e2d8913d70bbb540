using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.SDK.Http
{
  /// <summary>
  /// This class offers an abstraction layer between the consumer and the decorated HTTP TCP client.
  /// </summary>
  public class HttpClient : BaseUserAgent
  {
    /// <summary>
    /// Every request goes to this wrapped client; this class only adapts it to the BaseUserAgent
    /// shape.
    /// </summary>
    private readonly IHttpClient _DecoratedHttpClient;
    
    /// <param name="httpClientToDecorate">an instance of the HTTP client to decorate</param>
    internal HttpClient(IHttpClient httpClientToDecorate)
    {
      // A null client is rejected here, so ExecuteRequest never needs its own null check.
      _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));
    }
    
    /// <summary>
    /// Sends an HTTP 1.1 request to the remote party designated by the assigned URI.
    /// </summary>
    /// <param name="request">the application request to execute</param>
    /// <param name="cancellationtoken">an instance of a cancellation token to be attached to the request</param>
    /// <returns>the received application response from the remote party</returns>
    protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
    {
      // The cancellation token is forwarded as given, including null; this class adds no timeout
      // or retry.
      return _DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
    }
  }
}
