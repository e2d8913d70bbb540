/*
 * Turns a ReplayRequest into an HTTP call and turns the HTTP reply back into an IReplayResponse.
 * GetReplay runs three steps in order: RequestConverter builds the HttpRequest, HttpClient
 * executes it, and ResponseConverter maps the HttpResponse. Callers reach it through the explicit
 * IReplayService.GetReplay, which forwards to the protected virtual overload so subclasses can
 * replace the flow.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.API.Service;

using HttpClient = Bellelin.TV.Replay.SDK.Implementation.Http.UserAgents.ReplayServiceUserAgent;

namespace Bellelin.TV.Replay.SDK.Implementation.Service
{
  /// <summary>
  /// Facilitates REST requests for the Replay feature.
  /// </summary>
  public class ReplayService : IReplayService
  {
    public ReplayService(
      HttpClient httpClient,
      IConverter<ReplayRequest, HttpRequest> requestConverter,
      IConverter<HttpResponse, IReplayResponse> responseConverter
    )
    {
      // Each dependency is checked here, so a null user agent or converter fails at construction
      // with ArgumentNullException rather than on the first request.
      HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
      RequestConverter = requestConverter ?? throw new ArgumentNullException(nameof(requestConverter));
      ResponseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
    }
    protected virtual HttpClient HttpClient { get; }
    protected virtual IConverter<ReplayRequest, HttpRequest> RequestConverter { get; }
    protected virtual IConverter<HttpResponse, IReplayResponse> ResponseConverter { get; }

    protected virtual HttpRequest ConvertRequest(ReplayRequest replayRequest)
    {
      return RequestConverter.Convert(replayRequest);
    }

    protected virtual IReplayResponse ConvertResponse(HttpResponse httpResponse)
    {
      return ResponseConverter.Convert(httpResponse);
    }

    protected virtual async Task<IReplayResponse> GetReplay(ReplayRequest replayRequest, CancellationToken? cancellationToken)
    {
      var httpRequest = ConvertRequest(replayRequest);
      HttpResponse httpResponse = null;

      try
      {
        // The user agent is called through IHttpClient, and ConfigureAwait(false) keeps the
        // continuation off the caller's context.
        httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
      }
      catch (WebException ex)
      {
        // Only a WebException that wraps an exception wrapping an IOException triggers one more
        // attempt with the same HttpRequest. An exception from that second attempt is not caught
        // here and reaches the caller.
        if (ex.InnerException?.InnerException is System.IO.IOException)
        {
          //Ensure the IOException due to POST request lifetime limitation on the network level with the second attempt.
          httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
        }
      }

      var result = ConvertResponse(httpResponse);

      return result;
    }

    /// <summary>
    /// This is an explicit implementation, so callers need an IReplayService reference, which is
    /// why ServiceFactory casts before taking GetReplay.
    /// </summary>
    Task<IReplayResponse> IReplayService.GetReplay(ReplayRequest request, CancellationToken? cancellationToken)
    {
      return GetReplay(request, cancellationToken);
    }
  }
}
