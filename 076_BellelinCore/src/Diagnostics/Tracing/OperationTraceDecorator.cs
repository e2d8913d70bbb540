using System;
using System.Diagnostics;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing
{
	public static class OperationTraceDecorator
	{
		public static void DecorateWithTracing(
			ITraceListener traceListener, int currentManagedThreadId, string operationId,
			string instanceId, Type typeOfInstanceBeingTraced, string operationName, Action operationToTrace,
			bool ignoreFailuresDueToTracing = true, params Tuple<string, object>[] args)
		{
			// Routes through the generic overload with object as the result type, so the completed
			// trace carries null as its result.
			DecorateWithTracing<object>(
				traceListener, currentManagedThreadId, operationId,
				instanceId, typeOfInstanceBeingTraced, operationName,
				() =>
				{
					operationToTrace();
					return null;
				}, ignoreFailuresDueToTracing, args);
		}

		public static TResult DecorateWithTracing<TResult>(
			ITraceListener traceListener, int currentManagedThreadId, string operationId,
			string instanceId, Type typeOfInstanceBeingTraced, string operationName, Func<TResult> operationToTrace,
			bool ignoreFailuresDueToTracing = true, params Tuple<string, object>[] args)
		{
			var result = default(TResult);
			var	stopwatch = new Stopwatch();

			try
			{
				var startingTrace = new OperationTrace(
					currentManagedThreadId, operationId, ExecutionState.NotStarted,
					instanceId, typeOfInstanceBeingTraced, operationName, args);

				traceListener.ReportTrace(startingTrace);
			}
			catch
			{
				if(!ignoreFailuresDueToTracing)
					throw;
			}

			// The stopwatch starts only after the starting trace is reported, so time spent in the
			// listener is not counted in the duration.
			stopwatch.Start();
			try
			{
				result = operationToTrace();
			}
			catch(Exception exceptionOccurred)
			{
				try
				{
					// The failure trace is built with state Completed. Converters distinguish
					// failures by the trace's runtime type, not by its state.
					var failureTrace = new OperationFailureTrace(
						currentManagedThreadId, operationId, ExecutionState.Completed,
						instanceId, typeOfInstanceBeingTraced, operationName, exceptionOccurred,
						args);
					traceListener.ReportTrace(failureTrace);
				}
				catch
				{
					if(!ignoreFailuresDueToTracing)
						throw;
				}

				// A bare throw rethrows the operation's exception with its original stack trace.
				// With ignoreFailuresDueToTracing set to false, a listener exception above would
				// propagate in its place.
				throw;
			}

			try
			{
				// Elapsed is read while the stopwatch is still running, so the duration covers the
				// operation plus this trace's construction.
				var returnedValue = new OperationCompletedTrace(
					currentManagedThreadId, operationId, instanceId, typeOfInstanceBeingTraced, operationName,
					result, stopwatch.Elapsed);
				traceListener.ReportTrace(returnedValue);
			}
			catch
			{
				if(!ignoreFailuresDueToTracing)
					throw;
			}

			return result;
		}
	}
}
