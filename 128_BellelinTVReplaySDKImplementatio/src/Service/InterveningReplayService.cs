/*
 * Decorates a replay service so that each replay request runs through an intervention handler
 * around the wrapped service's call. GetReplay passes the request, the handler, the decorated
 * service's GetReplay as the operation, and the token to
 * Intervention.PerformOperationWithIntervention. The handler can therefore act before and after
 * the real call, and can run it again. Both dependencies must be non-null. The wrapped service is
 * also exposed through IDecorator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using JetBrains.Annotations;

using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.API.Service;

namespace Bellelin.TV.Replay.SDK.Implementation.Service
{

  public class InterveningReplayService
    : IReplayService, IDecorator<IReplayService>
  {

    protected virtual IReplayService DecoratedReplayService { get; }
    protected virtual IInterventionHandler<ReplayRequest, IReplayResponse> InterventionHandler { get; }

    public InterveningReplayService(IReplayService serviceToBeDecorated, 
                                    [NotNull] IInterventionHandler<ReplayRequest, IReplayResponse> interventionHandler
                               )
    {
      DecoratedReplayService
        = serviceToBeDecorated
          ?? throw new ArgumentNullException(nameof(serviceToBeDecorated));
      
      InterventionHandler 
        = interventionHandler
          ?? throw new ArgumentNullException(nameof(interventionHandler));
    }

    protected virtual Task<IReplayResponse> GetReplay (ReplayRequest replayRequest,
                                                       CancellationToken? cancellationToken) =>
      Intervention.PerformOperationWithIntervention (replayRequest, InterventionHandler,
                                                     DecoratedReplayService.GetReplay,
                                                     cancellationToken);
      

    #region IDecorator member

    /// <summary>
    /// This explicit implementation exposes the same instance that receives the forwarded calls.
    /// </summary>
    IReplayService IDecorator<IReplayService>.DecoratedObject => DecoratedReplayService;

    #endregion

    Task<IReplayResponse> IReplayService.GetReplay(ReplayRequest request, CancellationToken? cancellationToken) => GetReplay(request,
      cancellationToken);
  }
}
