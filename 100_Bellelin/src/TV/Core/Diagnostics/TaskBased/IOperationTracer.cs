/*
 * Declares the asynchronous form of the diagnostics tracer. The traced operation is a
 * task-returning delegate, and tracing takes an optional cancellation token.
 */
namespace Bellelin.TV.Core.Diagnostics.TaskBased
{
  using System;
  using System.Threading;
  using System.Threading.Tasks;

  public interface IOperationTracer
  {
    /// <summary>
    /// Will keep track of operation lifetime.
    /// </summary>
    Task<TReturnType> TraceOperation<TReturnType>(string callerMemberName, Type typeBeingTraced, Func<Task<TReturnType>> operation, CancellationToken? cancellationToken, params Tuple<string, string>[] args);
  }
}
