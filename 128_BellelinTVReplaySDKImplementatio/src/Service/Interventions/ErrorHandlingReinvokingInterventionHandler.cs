using System;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.Replay.SDK.API.Model;

namespace Bellelin.TV.Replay.SDK.Implementation.Service.Interventions
{
  /// <summary>
  /// Defines the base logic for error handling.
  /// </summary>
  public class ErrorHandlingReinvokingInterventionHandler : CountLimitedReinvokingInterventionHandler
  {
    /// <summary>
    /// A base constructor for all the error handling <see cref="CountLimitedReinvokingInterventionHandler"/>s.
    /// </summary>
    /// <param name="operationToReinvoke">An operation to re-invoke on re-invocation.</param>
    public ErrorHandlingReinvokingInterventionHandler([NotNull] Func<ReplayRequest, CancellationToken?, Task<IReplayResponse>> operationToReinvoke)
      : base(operationToReinvoke, 1)
    {
    }

    /// <summary>
    /// Gets the error response which is used by <see cref="ErrorHandlingReinvokingInterventionHandler.ReinvokeIsNeeded(ReplayRequest, IValueProvider{ReplayRequest}, IValueProvider{IReplayResponse}, Task)"/>.
    /// </summary>
    protected virtual IReplayResponse ErrorResponse { get; }

    /// <summary>
    /// Determines if the re-invocation is needed.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="CountLimitedReinvokingInterventionHandler.OnBeforeOperation(ReplayRequest)"/>.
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
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      // Blocks synchronously on the response task; any response other than Response200 counts as
      // needing a retry.
      return operation.GetValue().GetAwaiter().GetResult() is not Response200;
    }
  }
}
