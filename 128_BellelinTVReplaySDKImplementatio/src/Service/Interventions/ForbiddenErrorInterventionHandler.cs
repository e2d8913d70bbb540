using System;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.Replay.SDK.API.Model;

namespace Bellelin.TV.Replay.SDK.Implementation.Service.Interventions
{
  /// <summary>
  /// Handles a <see cref="Response403"/> error.
  /// </summary>
  public class ForbiddenErrorInterventionHandler : ErrorHandlingReinvokingInterventionHandler
  {
    /// <summary>
    /// A new template instance per read; only its Code and Reason are compared, the message and
    /// trace values are not.
    /// </summary>
    protected override IReplayResponse ErrorResponse => new Response403(new ForbiddenResponse(ForbiddenReason.GeoCoordinatesNeeded, "cordinates needed", ""));

    /// <summary>
    /// A base constructor for <see cref="ForbiddenErrorInterventionHandler"/>.
    /// </summary>
    /// <param name="operationToReinvoke">An operation to re-invoke on re-invocation.</param>
    /// <param name="geolocationProvider">Geolocation which is used to rerequest a video.</param>
    public ForbiddenErrorInterventionHandler([NotNull] Func<ReplayRequest, CancellationToken?, Task<IReplayResponse>> operationToReinvoke, [NotNull] Bellelin.Core.Providers.IValueProvider<Geolocation> geolocationProvider)
      : base(operationToReinvoke)
    {
      // Rejected at construction so the reinvoke path can read a location without a null check.
      GeolocationProvider = geolocationProvider ?? throw new ArgumentNullException(nameof(geolocationProvider));
    }

    /// <summary>
    /// Gets the geolocation which is used to repeat a request.
    /// </summary>
    protected virtual Bellelin.Core.Providers.IValueProvider<Geolocation> GeolocationProvider { get; }

    /// <summary>
    /// Determines if the re-invocation is needed.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="BaseReinvokingInterventionHandler.OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation. This parameter is not used.</param>
    /// <returns>
    /// Returns True<see cref="bool"/> if the the re-invocation is needed.
    /// Returns False<see cref="bool"/> if the the re-invocation is NOT needed.
    /// </returns>
    protected override bool ReinvokeIsNeeded(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      // Blocks on the latest response; only a Response403 is examined further.
      if (operation.GetValue().GetAwaiter().GetResult() is Response403 operationAs403Response)
      {
        // A 403 with any other reason is passed through without retry, since only a demand for
        // coordinates can be met by resending with a location.
        if (operationAs403Response.Code == ((Response)ErrorResponse).Code &&
          operationAs403Response.Content.Reason == ((Response403)ErrorResponse).Content.Reason)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Re-invokes an <see cref="OperationToReinvoke"/>.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="BaseReinvokingInterventionHandler.OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>Returns a needed <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/>.</returns>
    protected override IValueProvider<IReplayResponse> Reinvoke(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      // The location is read at reinvoke time, so the current value is used rather than one
      // captured at construction.
      var playout = contextAtMethodInvocation.Playout;
      Geolocation geolocation = GeolocationProvider.GetValue();

      // Device and IP address are kept; only the geolocation is replaced.
      var newPlayout = new Playout(playout.DeviceId, playout.IpAddress, geolocation);
      var newReplayRequest = new ReplayRequest(
        contextAtMethodInvocation.AccountId,
        contextAtMethodInvocation.AiringId,
        contextAtMethodInvocation.VideoQuality,
        newPlayout);

      // The rebuilt request goes to the base, which increments the counter and sends it; the
      // caller's request object is left unchanged.
      return base.Reinvoke(newReplayRequest, onBeforeOperation, operation, onOperation);
    }
  }
}
