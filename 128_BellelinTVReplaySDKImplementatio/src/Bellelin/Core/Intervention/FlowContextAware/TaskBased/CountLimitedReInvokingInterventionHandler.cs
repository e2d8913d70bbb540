/*
 * Caps how many times the re-invoking loop may run for one call by keeping a counter on the
 * before-operation provider. OnBeforeOperation wraps the base provider in an
 * InvocationCountingProvider. ReInvoke increments that counter before delegating to the base, and
 * IsReInvokeAllowed permits another attempt while the count is below MaximumNumberOfReInvokes.
 * Because the loop passes the same provider to every step, the count covers that call only.
 * Whether a re-invocation is needed stays for subclasses to decide.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
  public abstract class CountLimitedReInvokingInterventionHandler<TMethodParameters, TMethodReturn>
    : BaseReInvokingInterventionHandler<TMethodParameters, TMethodReturn>
  {

    /// <summary>
    /// With a maximum of 0, IsReInvokeAllowed returns false at once and the operation is never
    /// re-invoked.
    /// </summary>
    protected virtual uint MaximumNumberOfReInvokes { get; }

    /// <summary>
    /// A value provider that also carries a count, which the surrounding class uses to tally
    /// re-invocations.
    /// </summary>
    public class InvocationCountingProvider<TContext>
      : ValueProvider<TContext>
    {
      private int _CurrentInvocationCount = 0;
      public virtual int CurrentInvocationCount => _CurrentInvocationCount;

      public InvocationCountingProvider (TContext value) : base (value) { }
      public InvocationCountingProvider (Func<TContext> valueRetrievalDelegate) : base (
        valueRetrievalDelegate)
      { }
      public InvocationCountingProvider (Task<TContext> valueTask) : base (valueTask) { }
      public InvocationCountingProvider (Func<CancellationToken?,Task<TContext>> valueTaskRetrievalDelegate) : base (
        valueTaskRetrievalDelegate)
      { }

      /// <summary>
      /// Interlocked keeps increments and decrements from being lost when several threads share one
      /// provider.
      /// </summary>
      public virtual void RegisterInvocation () { Interlocked.Increment (ref _CurrentInvocationCount); }
      public virtual void CompleteInvocation () { Interlocked.Decrement (ref _CurrentInvocationCount); }
    }

    protected CountLimitedReInvokingInterventionHandler (
      Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> operationToReInvoke,
      uint maximumNumberOfReInvokes) : base (operationToReInvoke)
    {
      MaximumNumberOfReInvokes = maximumNumberOfReInvokes;
    }

    /// <summary>
    /// The base provider is created inside the delegate when the value is requested. Wrapping it
    /// here is what lets IsReInvokeAllowed and ReInvoke find a counter.
    /// </summary>
    protected override IValueProvider<TMethodParameters> OnBeforeOperation (
      TMethodParameters contextAtMethodInvocation) => new InvocationCountingProvider<TMethodParameters>(
                                                        token => base.OnBeforeOperation(contextAtMethodInvocation).GetValue (token));

    protected override Task<bool> IsReInvokeAllowed (TMethodParameters contextAtMethodInvocation,
                                                     IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider,
                                                     Task onOperation)
    {
      if (onBeforeOperation is InvocationCountingProvider<TMethodParameters> invocationCountingProvider)
      {
        // The int count is compared with the uint maximum after both are widened to long. Example
        // with a maximum of 2: counts 0 and 1 pass, and once two re-invocations are registered, 2
        // < 2 fails and the loop stops.
        return Task.FromResult (invocationCountingProvider.CurrentInvocationCount <
                                MaximumNumberOfReInvokes);
      }
      else
      {
        // Any other provider type gives a faulted task, which throws when the re-invoking loop
        // awaits it.
        return Task.FromException<bool> (new ArgumentException (nameof(onBeforeOperation) + " needs to be a " + nameof(InvocationCountingProvider<TMethodParameters>)));

      }
    }

    protected override Task<TMethodReturn> ReInvoke (TMethodParameters contextAtMethodInvocation,
                                                     IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider,
                                                     Task onOperation,
                                                     CancellationToken? token)
    {
      if (onBeforeOperation is InvocationCountingProvider<TMethodParameters> invocationCountingProvider)
      {
        // The count goes up before the operation runs, so an attempt that throws still counts
        // toward the limit.
        invocationCountingProvider.RegisterInvocation ();
      }
      else
      {
        return Task.FromException<TMethodReturn> (new ArgumentException (nameof(onBeforeOperation) + " needs to be a " + nameof(InvocationCountingProvider<TMethodParameters>)));
      }

      return base.ReInvoke (contextAtMethodInvocation, onBeforeOperation,
                            operationResponseProvider, onOperation, token);
    }
  }
}
