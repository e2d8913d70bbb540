/*
 * Assembles the replay service stack. A ReplayService does the HTTP exchange and is wrapped by an
 * InterveningReplayService with a 403 handler. That is wrapped again with a 500 handler, and the
 * result is wrapped in the BridgingReplayService that is returned. Both handlers get a count limit
 * of 1 from ErrorHandlingReinvokingInterventionHandler, so each re-invokes at most once per
 * ReinvokingContext.
 */
using System;
using JetBrains.Annotations;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;

using Bellelin.Core.Providers;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.API.Service;
using Bellelin.TV.Replay.SDK.Implementation.Conversion.Http;
using Bellelin.TV.Replay.SDK.Implementation.Http.UserAgents;
using Bellelin.TV.Replay.SDK.Implementation.Service.Interventions;
using Bellelin.TV.Replay.SDK.Implementation.Serialization.JSON;

namespace Bellelin.TV.Replay.SDK.Implementation.Service
{
  /// <summary>
  /// Defines the factory to instantiate the <see cref="IReplayService"/>.
  /// </summary>
  public static class ServiceFactory
  {
    /// <summary>
    /// Creates a new instance of the <see cref="IReplayService"/>.
    /// </summary>
    /// <param name="replayServiceUserAgent">The client for <see cref="ReplayService"/>.</param>
    /// <param name="geolocationProvider">Geolocation which is used to rerequest a video.</param>
    /// <param name="serviceUrlProvider">Service url where a new request will be sent.</param>
    /// <returns>New instance of the <see cref="IReplayService"/>.</returns>
    public static IReplayService CreateService([NotNull] ReplayServiceUserAgent replayServiceUserAgent, [NotNull] IValueProvider<Geolocation> geolocationProvider, [NotNull] IValueProvider<Uri> serviceUrlProvider)
    {
      // Only these two providers are checked here. A null replayServiceUserAgent is rejected later
      // by the ReplayService constructor.
      if (geolocationProvider is null)
      {
        throw new ArgumentNullException(nameof(geolocationProvider));
      }

      if (serviceUrlProvider is null)
      {
        throw new ArgumentNullException(nameof(serviceUrlProvider));
      }

      #region ReplayService
      var replayRequestJsonSerializer = new ReplayRequestJsonSerializer();
      // Requests are serialized to JSON and sent to the Uri that serviceUrlProvider supplies.
      var replayRequestToHttpRequestConverter = new ReplayRequestToHttpRequestConverter(replayRequestJsonSerializer, serviceUrlProvider);

      var stringToDateTimeConverter = StringToDateTimeConverter.Instance;

      var replayResponseSuccessJsonSerializer = new ReplayResponseSuccessJsonSerializer(stringToDateTimeConverter);
      var replayForbiddenResponseJsonSerializer = new ReplayForbiddenResponseJsonSerializer();
      // Replies are decoded by a success serializer, which parses date strings through the shared
      // StringToDateTimeConverter, and by a separate serializer for forbidden replies.
      var httpResponseToValidReplayResponseConverter = new HttpResponseToReplayResponseConverter(replayResponseSuccessJsonSerializer, replayForbiddenResponseJsonSerializer);
      var replayService = new ReplayService(replayServiceUserAgent, replayRequestToHttpRequestConverter, httpResponseToValidReplayResponseConverter);
      #endregion

      #region InterveningReplayService 
      // The cast reaches the explicit GetReplay. The 403 handler re-invokes the bare replayService
      // with a Playout rebuilt from the current geolocation, keeping the device id and IP address.
      var forbiddenErrorInterventionHandler = new ForbiddenErrorInterventionHandler(((IReplayService)replayService).GetReplay, geolocationProvider);
      var interventingReplayServiceWith403Retry = new InterveningReplayService(replayService, forbiddenErrorInterventionHandler);
      #endregion 

      #region BridgingReplayService
      // The 500 handler re-invokes through the 403-wrapped service, so a retry after a server
      // error passes through that layer instead of going straight to HTTP.
      var internalServerErrorInterventionHandler = new InternalServerErrorInterventionHandler(((IReplayService)interventingReplayServiceWith403Retry).GetReplay);
      var replayServiceWithInterventions = new InterveningReplayService(interventingReplayServiceWith403Retry, internalServerErrorInterventionHandler);
      var calls = new BridgingReplayService(replayServiceWithInterventions);
      #endregion

      return calls;
    }
  }
}
