/*
 * Runs an operation again, after its first response, for as long as a subclass says a
 * re-invocation is both needed and allowed. OnAfterOperation hands back a provider whose delegate
 * runs KeepReInvokingIfNeeded, so the loop runs only when that provider's value is requested. The
 * loop awaits the first response, asks IsReInvokeNeeded and then IsReInvokeAllowed, and calls
 * ReInvoke until either answer is false. Each re-invocation gets its parameters from the
 * before-operation provider through GetContextAtOperationReInvocation and passes them to the
 * stored delegate. The same onBeforeOperation object is passed to every check and re-invocation of
 * one call, so a subclass can keep state on it across the loop.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
  public abstract class BaseReInvokingInterventionHandler<TMethodParameters, TMethodReturn>
    : BaseInterventionHandler<TMethodParameters, TMethodReturn>
  {
    protected virtual Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> OperationToReInvoke { get; }

    protected BaseReInvokingInterventionHandler (Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> operationToReInvoke)
    {
      // The delegate is required up front because every ReInvoke calls it; a null here fails
      // construction rather than the first re-invocation.
      OperationToReInvoke = operationToReInvoke
                            ?? throw new ArgumentNullException(nameof(operationToReInvoke));
    }

    /// <summary>
    /// The returned provider's delegate receives the token at retrieval time and forwards it into
    /// the loop together with the original call's arguments.
    /// </summary>
    protected override IValueProvider<TMethodReturn> OnAfterOperation (TMethodParameters contextAtMethodInvocation,
                                                                       IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider,
                                                                       Task onOperation) => new ValueProvider<TMethodReturn> (
                                                                         token => KeepReInvokingIfNeeded (
                                                                           contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation,
                                                                           token));

    protected virtual async Task<TMethodReturn> KeepReInvokingIfNeeded (TMethodParameters contextAtMethodInvocation,
                                                                        IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider,
                                                                        Task onOperation,
                                                                        CancellationToken? token)
    {
      var response = await operationResponseProvider
                          .GetValue (token)
                          .ConfigureAwait (false);

      // The && short-circuits, so IsReInvokeAllowed is consulted only once a re-invocation is
      // needed. The loop itself has no bound, so the two checks must eventually return false.
      // Example: if "needed" answers true, true, false and "allowed" answers true twice, ReInvoke
      // runs twice and the second re-invocation's response is returned. The token is not passed to
      // either check.
      while (await IsReInvokeNeeded (contextAtMethodInvocation, onBeforeOperation
                                               , new ValueProvider<TMethodReturn> (response),
                                     onOperation)
                .ConfigureAwait (false)
             && await IsReInvokeAllowed (contextAtMethodInvocation, onBeforeOperation,
                                         new ValueProvider<TMethodReturn> (response), onOperation)
                 .ConfigureAwait (false)
      )
      {
        // The response is replaced on each pass, and only the last one survives to be returned.
        response = await ReInvoke (contextAtMethodInvocation,
                                   onBeforeOperation,
                                   new ValueProvider<TMethodReturn> (response), onOperation,
                                   token)
          .ConfigureAwait (false);
      }

      return response;
    }

    protected abstract Task<bool> IsReInvokeNeeded (TMethodParameters contextAtMethodInvocation,
                                                    IValueProvider<TMethodParameters> onBeforeOperation,
                                                    IValueProvider<TMethodReturn> operationResponseProvider,
                                                    Task onOperation);

    protected abstract Task<bool> IsReInvokeAllowed (TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation,
                                                     IValueProvider<TMethodReturn> operationResponseProvider,
                                                     Task onOperation);

    protected virtual async Task<TMethodReturn> ReInvoke (TMethodParameters contextAtMethodInvocation,
                                                          IValueProvider<TMethodParameters> onBeforeOperation,
                                                          IValueProvider<TMethodReturn> operationResponseProvider,
                                                          Task onOperation,
                                                          CancellationToken? token)
    {
      // The parameters are worked out before the operation runs, so an override can rebuild the
      // request for each attempt.
      var contextAtOperationReInvocationTask = GetContextAtOperationReInvocation (
        contextAtMethodInvocation, onBeforeOperation, operationResponseProvider,
        onOperation, token);

      contextAtMethodInvocation = await contextAtOperationReInvocationTask
                                         .ConfigureAwait (false);
      // This call replaces contextAtMethodInvocation with the value just obtained, so the delegate
      // receives that value rather than the original arguments.
      return await OperationToReInvoke (contextAtMethodInvocation, token)
                    .ConfigureAwait (false);
    }       

    protected virtual async Task<TMethodParameters> GetContextAtOperationReInvocation
      (TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation
     , CancellationToken? token
      ) 
        => await onBeforeOperation.GetValue (
            null)
          .ConfigureAwait (false);
  }
}
