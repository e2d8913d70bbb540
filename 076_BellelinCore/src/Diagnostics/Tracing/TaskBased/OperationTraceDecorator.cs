/*
 * Wraps an asynchronous operation in trace reports sent to a listener. A not-started trace goes
 * out first. If the operation throws, a failure trace is sent and the operation's exception is
 * rethrown; otherwise a completed trace with the elapsed time is sent, and the generic overload
 * also includes the result. Each report is guarded, so when ignoreFailuresDueToTracing is true,
 * failures building or reporting a trace are swallowed and the operation's own outcome stands. The
 * thread id is read from the provider again for every trace.
 */
using Bellelin.Core.Providers;
using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Diagnostics.Tracing.TaskBased
{
    public static class OperationTraceDecorator
    {
        public static async Task DecorateWithTracing(ITraceListener traceListener, IValueProvider<Int32> currentManagedThreadIdProvider, String operationId, String instanceId, Type typeOfInstanceBeingTraced, String operationName, Func<CancellationToken?, Task> operationToTrace, Boolean ignoreFailuresDueToTracing = true, CancellationToken? cancellationToken = null, params Tuple<String, Object>[] args)
        {
            // The stopwatch brackets only the awaited operation, so the time spent reporting
            // traces is excluded from the reported duration.
            var stopwatch = new Stopwatch();

            try
            {
                var operationTrace = new OperationTrace(currentManagedThreadIdProvider.GetValue(), operationId, ExecutionState.NotStarted, instanceId, typeOfInstanceBeingTraced, operationName, args);
                await traceListener.ReportTrace(operationTrace, cancellationToken).ConfigureAwait(false);
            }
            catch
            {
                // With the flag false, a failing start trace propagates from here and the
                // operation is never invoked.
                if (ignoreFailuresDueToTracing == false)
                {
                    throw;
                }
            }

            // The operation's exception is held rather than allowed to propagate, so that the
            // failure trace can be reported before it is rethrown.
            Exception operationExceptionInQuestion = null;

            try
            {
                stopwatch.Start();

                await operationToTrace(cancellationToken).ConfigureAwait(false);

                stopwatch.Stop();
            }
            catch (Exception caughtException)
            {
                operationExceptionInQuestion = caughtException;
            }

            // This is just a non-null test: it is true only when the operation threw.
            if (operationExceptionInQuestion is Exception == true)
            {
                try
                {
                    var operationFailureTrace = new OperationFailureTrace(currentManagedThreadIdProvider.GetValue(), operationId, ExecutionState.Completed, instanceId, typeOfInstanceBeingTraced, operationName, operationExceptionInQuestion, args);
                    await traceListener.ReportTrace(operationFailureTrace).ConfigureAwait(false);
                }
                catch
                {
                    // With the flag false, the tracing exception escapes from here in place of the
                    // operation's own exception.
                    if (ignoreFailuresDueToTracing == false)
                    {
                        throw;
                    }
                }

                // ExceptionDispatchInfo rethrows the original exception with its original stack
                // trace, so the completed trace below is reached only on success.
                ExceptionDispatchInfo.Capture(operationExceptionInQuestion).Throw();
            }

            try
            {
                var operationCompletedTrace = new OperationCompletedTrace(currentManagedThreadIdProvider.GetValue(), operationId, instanceId, typeOfInstanceBeingTraced, operationName, stopwatch.Elapsed);
                await traceListener.ReportTrace(operationCompletedTrace).ConfigureAwait(false);
            }
            catch
            {
                // With the flag false, a caller can see an exception even though the operation
                // itself completed successfully.
                if (ignoreFailuresDueToTracing == false)
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Follows the same sequence as the non-generic overload, but also returns the operation's
        /// result and includes it in the completed trace.
        /// </summary>
        public static async Task<TResult> DecorateWithTracing<TResult>(ITraceListener traceListener, IValueProvider<Int32> currentManagedThreadIdProvider, String operationId, String instanceId, Type typeOfInstanceBeingTraced, String operationName, Func<CancellationToken?, Task<TResult>> operationToTrace, Boolean ignoreFailuresDueToTracing = true, CancellationToken? cancellationToken = null, params Tuple<String, Object>[] args)
        {
            var stopwatch = new Stopwatch();

            try
            {
                var operationTrace = new OperationTrace(currentManagedThreadIdProvider.GetValue(), operationId, ExecutionState.NotStarted, instanceId, typeOfInstanceBeingTraced, operationName, args);
                await traceListener.ReportTrace(operationTrace, cancellationToken).ConfigureAwait(false);
            }
            catch
            {
                if (ignoreFailuresDueToTracing == false)
                {
                    throw;
                }
            }


            Exception operationExceptionInQuestion = null;
            // This default value is never returned. On failure the method rethrows before reaching
            // the return, so a value is returned only after the await has assigned it.
            TResult operationResult = default(TResult);

            try
            {
                stopwatch.Start();

                operationResult = await operationToTrace(cancellationToken).ConfigureAwait(false);

                stopwatch.Stop();
            }
            catch (Exception caughtException)
            {
                operationExceptionInQuestion = caughtException;
            }

            if (operationExceptionInQuestion is Exception == true)
            {
                try
                {
                    var operationFailureTrace = new OperationFailureTrace(currentManagedThreadIdProvider.GetValue(), operationId, ExecutionState.Completed, instanceId, typeOfInstanceBeingTraced, operationName, operationExceptionInQuestion, args);
                    await traceListener.ReportTrace(operationFailureTrace).ConfigureAwait(false);
                }
                catch
                {
                    if (ignoreFailuresDueToTracing == false)
                    {
                        throw;
                    }
                }

                ExceptionDispatchInfo.Capture(operationExceptionInQuestion).Throw();
            }

            try
            {
                // The completed trace is built from the result and from the elapsed time, which is
                // measured only across the operation, for example a 40 ms operation reports about
                // 40 ms however slow the listener is.
                var operationCompletedTrace = new OperationCompletedTrace(currentManagedThreadIdProvider.GetValue(), operationId, instanceId, typeOfInstanceBeingTraced, operationName, operationResult, stopwatch.Elapsed);
                await traceListener.ReportTrace(operationCompletedTrace).ConfigureAwait(false);
            }
            catch
            {
                if (ignoreFailuresDueToTracing == false)
                {
                    throw;
                }
            }

            return operationResult;
        }

    }
}
