/*
 * Forwards every replay request to the wrapped service unchanged. The explicit interface member
 * calls a protected virtual method, so a subclass can change or extend the forwarding without
 * reimplementing the interface.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.API.Service;

namespace Bellelin.TV.Replay.SDK.Implementation.Service
{
  public class BridgingReplayService
    : IReplayService
  {
    protected virtual IReplayService ReplayServiceImplementation { get; }

    public BridgingReplayService ([NotNull] IReplayService serviceToBeImplemented)
    {
      // The wrapped service is required, because every call is forwarded to it.
      ReplayServiceImplementation = serviceToBeImplemented
                                    ?? throw new ArgumentNullException(nameof(serviceToBeImplemented)); 
    }

    protected virtual Task<IReplayResponse> GetReplay (ReplayRequest replayRequest,
                                                       CancellationToken? cancellationToken) =>
      ReplayServiceImplementation.GetReplay (replayRequest, cancellationToken);

    /// <summary>
    /// Interface callers go through the virtual method, so overrides apply to them too.
    /// </summary>
    Task<IReplayResponse> IReplayService.GetReplay(ReplayRequest request, CancellationToken? cancellationToken) => GetReplay(request, cancellationToken);
  }
}
