using System;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.Replay.SDK.API.Model;

namespace Bellelin.TV.Replay.SDK.Implementation.Service.Interventions
{
  /// <summary>
  /// Allows to re-evaluate the re-invocation condition without condition.
  /// </summary>
  public class CountLimitedReinvokingInterventionHandler : BaseReinvokingInterventionHandler
  {
    /// <summary>
    /// A base constructor for all the <see cref="CountLimitedReinvokingInterventionHandler"/>s.
    /// </summary>
    /// <param name="operationToReinvoke">An operation to re-invoke on re-invocation.</param>
    /// <param name="reinvokeCountLimit">Defines the limit of re-invocation.</param>
    public CountLimitedReinvokingInterventionHandler([NotNull] Func<ReplayRequest, CancellationToken?, Task<IReplayResponse>> operationToReinvoke, uint reinvokeCountLimit)
      : base(operationToReinvoke)
    {
      // With a limit of 0 the base loop never reinvokes.
      ReinvokeCountLimit = reinvokeCountLimit;
    }

    /// <summary>
    /// Gets the count which is used to count re-invocations.
    /// </summary>
    protected uint ReinvokeCountLimit { get; }

    /// <summary>
    /// Determines if the <see cref="CountLimitedReinvokingInterventionHandler"/> should stop the re-invocation process.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="BaseReinvokingInterventionHandler.OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation., This parameter is not used.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation. This parameter is not used.</param>
    /// <returns>
    /// Returns False<see cref="bool"/> if the the re-invocation is NOT allowed.
    /// Returns True<see cref="bool"/> if the the re-invocation is allowed.
    /// </returns>
    protected override bool ReinvokeIsAllowed(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      bool result = false;

      // Without a ReinvokingContext there is no counter, so reinvocation is refused rather than
      // allowed without bound.
      ReinvokingContext reinvokingContext = onBeforeOperation as ReinvokingContext;
      if (reinvokingContext is object)
      {
        // Example: limit 1 allows the pass when the counter is 0 and refuses it once the counter
        // reaches 1, giving exactly one reinvocation.
        result = reinvokingContext.CurrentValue < ReinvokeCountLimit;
      }

      return result;
    }

    /// <summary>
    /// Determines if the re-invocation is needed.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="BaseReinvokingInterventionHandler.OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation, This parameter is not used.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation. This parameter is not used.</param>
    /// <returns>
    /// Returns True<see cref="bool"/> because the <see cref="CountLimitedReinvokingInterventionHandler"/> is always needed.
    /// </returns>
    protected override bool ReinvokeIsNeeded(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      // Always needed, so only the count limit stops the loop.
      return true;
    }

    /// <summary>
    /// Executes re-invoke logic before original call.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <returns>
    /// A needed <see cref="IValueProvider{T}"/> with <see cref="ReinvokingContext"/>, it has context to carry the state of the re-invocation process.
    /// </returns>
    protected override IValueProvider<ReplayRequest> OnBeforeOperation(ReplayRequest contextAtMethodInvocation)
    {
      // A fresh context per call resets the counter, so the limit applies per invocation, not per
      // handler lifetime.
      return new ReinvokingContext(contextAtMethodInvocation);
    }

    /// <summary>
    /// Re-invokes an <see cref="OperationToReinvoke"/>.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>Returns a needed <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> with increased counter.</returns>
    protected override IValueProvider<IReplayResponse> Reinvoke(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      // The counter is raised before the call so the next loop check sees this attempt.
      ReinvokingContext recallIntentionContext = onBeforeOperation as ReinvokingContext;
      if (recallIntentionContext is object)
      {
        recallIntentionContext.Increment();
      }

      return base.Reinvoke(
        contextAtMethodInvocation,
        onBeforeOperation,
        operation,
        onOperation);
    }

    /// <summary>
    /// Implements context which is used by the <see cref="CountLimitedReinvokingInterventionHandler"/> for reinvocation process.
    /// </summary>
    public class ReinvokingContext : ValueProvider<ReplayRequest>
    {
      /// <summary>
      /// Initializes a new instance of <see cref="CountLimitedReinvokingInterventionHandler"/> for reinvocation process.
      /// </summary>
      /// <param name="value">A method's argument.</param>
      /// <remarks>Sets re-invocation counter to 0.</remarks>
      public ReinvokingContext(ReplayRequest value)
        : base(value)
      {
        // Starts at zero so the first check against any limit of 1 or more passes.
        CurrentValue = 0;
      }

      /// <summary>
      /// Allows to count manually.
      /// </summary>
      public uint CurrentValue { get; private set; }

      /// <summary>
      /// A helper method which increments the counter <see cref="CurrentValue"/> by 1.
      /// </summary>
      public void Increment()
      {
        // A uint counter; it never wraps in practice because the limit check stops it first.
        CurrentValue++;
      }
    }
  }
}
