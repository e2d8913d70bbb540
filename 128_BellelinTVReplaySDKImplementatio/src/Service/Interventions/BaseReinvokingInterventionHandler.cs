using System;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

using Bellelin.TV.Replay.SDK.API.Model;

namespace Bellelin.TV.Replay.SDK.Implementation.Service.Interventions
{
  /// <summary>
  /// An <see cref="IInterventionHandler{TInput, TOutput}"/> which enables re-invocation of an operation.
  /// </summary>
  public abstract class BaseReinvokingInterventionHandler : BaseInterventionHandler<ReplayRequest, IReplayResponse>
  {
    /// <summary>
    /// A base constructor for all the <see cref="IInterventionHandler{TInput, TOutput}"/>s which support re-invocation.
    /// </summary>
    /// <param name="operationToReinvoke">An operation to re-invoke on re-invocation.</param>
    public BaseReinvokingInterventionHandler([NotNull] Func<ReplayRequest, CancellationToken?, Task<IReplayResponse>> operationToReinvoke)
    {
      // A null operation throws at construction so the reinvoke loop never hits a null delegate.
      OperationToReinvoke = operationToReinvoke ?? throw new ArgumentNullException(nameof(operationToReinvoke));
    }

    /// <summary>
    /// An operation to re-invoke on re-invocation.
    /// </summary>
    protected virtual Func<ReplayRequest, CancellationToken?, Task<IReplayResponse>> OperationToReinvoke { get; }

    /// <summary>
    /// Executes re-invoke logic after original call.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>Returns a needed <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/>.</returns>
    protected override IValueProvider<IReplayResponse> OnAfterOperation(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      return KeepReinvokingIfNeededAndAllowed(
        contextAtMethodInvocation,
        onBeforeOperation,
        operation,
        onOperation);
    }

    /// <summary>
    /// Allows to re-invoke the original operation if the conditions are met.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the original operation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>Returns a needed <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/>.</returns>
    protected virtual IValueProvider<IReplayResponse> KeepReinvokingIfNeededAndAllowed(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      // If no reinvoke happens the original operation's provider is returned unchanged.
      IValueProvider<IReplayResponse> result = operation;

      // The conditions are evaluated against the latest result, so the loop ends once a response
      // no longer needs a reinvoke or ReinvokeIsAllowed turns false.
      while (ReinvokeIsNeeded(contextAtMethodInvocation, onBeforeOperation, result, onOperation) &&
        ReinvokeIsAllowed(contextAtMethodInvocation, onBeforeOperation, result, onOperation))
      {
        // Each pass replaces the result, so the caller sees only the last reinvocation's response.
        result = Reinvoke(
          contextAtMethodInvocation,
          onBeforeOperation,
          operation,
          onOperation);
      }
      return result;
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
    /// <returns>Returns a <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the re-invoked operation.</returns>
    protected virtual IValueProvider<IReplayResponse> Reinvoke(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation)
    {
      var taskCompletionSource = new TaskCompletionSource<IReplayResponse>();
      // The reinvoked call is started without a cancellation token, so cancellation of the outer
      // call does not reach it.
      Task<IReplayResponse> reinvokeTask = OperationToReinvoke(contextAtMethodInvocation, null);

      // The result is copied into a separate completion source; the null arguments leave fault and
      // cancellation handling to ContinueTask.
      taskCompletionSource.ContinueTask(
        reinvokeTask,
        () => taskCompletionSource.TrySetResult(reinvokeTask.Result),
        null,
        null);

      // The returned provider wraps a task that may still be running when the loop tests its
      // conditions again.
      return new ValueProvider<IReplayResponse>(taskCompletionSource.Task);
    }

    /// <summary>
    /// Determines if the <see cref="BaseReinvokingInterventionHandler"/> should stop the re-invocation process.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the latest operation or re-invocation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>
    /// Returns False<see cref="bool"/> if the the re-invocation is NOT allowed.
    /// Returns True<see cref="bool"/> if the the re-invocation is allowed.
    /// </returns>
    protected abstract bool ReinvokeIsAllowed(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation);

    /// <summary>
    /// Determines if the re-invocation is needed.
    /// </summary>
    /// <param name="contextAtMethodInvocation">A method's argument.</param>
    /// <param name="onBeforeOperation">
    /// A <see cref="IValueProvider{T}"/> which contains the value frmo <see cref="OnBeforeOperation(ReplayRequest)"/>.
    /// </param>
    /// <param name="operation">
    /// A <see cref="IValueProvider{T}"/> of <see cref="IReplayResponse"/> from the latest operation or re-invocation.
    /// </param>
    /// <param name="onOperation">A <see cref="Task"/> which fires on the original operation.</param>
    /// <returns>
    /// Returns True<see cref="bool"/> if the the re-invocation is needed.
    /// Returns False<see cref="bool"/> if the the re-invocation is NOT needed.
    /// </returns>
    protected abstract bool ReinvokeIsNeeded(
      ReplayRequest contextAtMethodInvocation,
      IValueProvider<ReplayRequest> onBeforeOperation,
      IValueProvider<IReplayResponse> operation,
      Task onOperation);
  }
}
