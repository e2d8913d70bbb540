using System;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.Replay.SDK.API.Model;

namespace Bellelin.TV.Replay.SDK.Implementation.Service.Interventions
{
  /// <summary>
  /// Handles a <see cref="Response500"/> error.
  /// </summary>
  public class InternalServerErrorInterventionHandler : ErrorHandlingReinvokingInterventionHandler
  {
    /// <summary>
    /// Gets the error response which is used by <see cref="InternalServerErrorInterventionHandler.ReinvokeIsNeeded(ReplayRequest, IValueProvider{ReplayRequest}, IValueProvider{IReplayResponse}, Task)"/>.
    /// </summary>
    protected override IReplayResponse ErrorResponse => new Response500();

    /// <summary>
    /// A base constructor for <see cref="InternalServerErrorInterventionHandler"/>.
    /// </summary>
    /// <param name="operationToReinvoke">An operation to re-invoke on re-invocation.</param>
    public InternalServerErrorInterventionHandler([NotNull] Func<ReplayRequest, CancellationToken?, Task<IReplayResponse>> operationToReinvoke)
      : base(operationToReinvoke)
    {
    }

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
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>
    /// Returns True<see cref="bool"/> if the the re-invocation is needed.
    /// Returns False<see cref="bool"/> if the the re-invocation is NOT needed.
    /// </returns>
    protected override bool ReinvokeIsNeeded(
      ReplayRequest contextAtMethodInvocation, IValueProvider<ReplayRequest> 
      onBeforeOperation, 
      IValueProvider<IReplayResponse> operation, 
      Task onOperation)
    {
      // Blocks on the latest response; only a Response500 is examined further.
      if (operation.GetValue().GetAwaiter().GetResult() is Response500 operationAs500Response)
      {
        // Compares against a freshly built Response500, so this holds whenever the status code
        // matches that default.
        if (operationAs500Response.Code == ((Response)ErrorResponse).Code)
        {
          return true;
        }
      }

      return false;
    }
  }
}
