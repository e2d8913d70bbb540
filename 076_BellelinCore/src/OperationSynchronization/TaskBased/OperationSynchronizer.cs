using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.Providers;
using TaskExtensions = Bellelin.Core.TaskBased.TaskExtensions;

namespace Bellelin.Core.OperationSynchronization.TaskBased
{
	//
	// The way this class functions is a bit funny, but works "acceptably" nonetheless for the time being.
	// The idea is that the given operation performer (which effectively can't have params as it's a value provider) will perform an operation for a given parameter, 
	// returning a Task of TOperationReturn, and queue the continuation attached to kill off said Task's entry from the synchronization context dictionary before returning that Task.
	// Let's call this Task "original Task".
	// Because the operation is still initially queued, another queued caller could then enter the method, and call the operation performer again. It too will return a Task,
	// but said Task is not the same because it's a different instance created from that method call and cannot be the original Task.
	// We prevent the second method call from overwriting the first original Task returned by the operation performer by using GetOrAdd from the thread-safe-dictionary.
	// There could be more method calls after the second.
	// The thread-safe dictionary will intance the new delegate passed to it, but once it has to perform the actual delegate going to GetOrAdd (during the body of the lock),
	// it will call the operation performer, and return the original "Task-A" instance, that was being queued up under the same key before.
	// The thread-safe-dictionary will never overwrite the value for that key, so the returned instance is the initially stored original Task.
	// In the very rare case that the operation is intially completed before the queued up calls have made it to the method's body, it can perform the same operation again, 
	// because we don't want those calls to wait for theirs to complete.
	// So what the synchronization context dictionary returns in these cases are Task instances from operations of the same kind, but not of the same instance.
	//
	public static class OperationSynchronizer
	{
		public static Task PerformOperation(IConcurrentDictionary<string, Task> synchronizationContext, string operationIdentifier, IValueProvider<Task> operationPerformer, CancellationToken? cancellationToken)
		{
			// Argument errors come back as faulted tasks and are never thrown, so callers only see
			// them when they await.
			if (synchronizationContext == null)
				return TaskExtensions.FromException(new ArgumentNullException(nameof(synchronizationContext)));
			if (operationIdentifier == null)
				return TaskExtensions.FromException(new ArgumentNullException(nameof(operationIdentifier)));
			// An empty identifier is rejected because every caller that uses it would share a
			// single slot.
			if (operationIdentifier.Length == 0)
				return TaskExtensions.FromException(new ArgumentException($"{nameof(operationIdentifier)} value can't be empty.", nameof(operationIdentifier)));
			if (operationPerformer == null)
				return TaskExtensions.FromException(new ArgumentNullException(nameof(operationPerformer)));

			// GetOrAdd keeps whichever value it stored first for a key, so one caller's task wins.
			// The factory may still run more than once under contention, and each extra run starts
			// the operation, but its task is thrown away.
			return synchronizationContext.GetOrAdd(operationIdentifier,
													key => operationPerformer.GetValue().ContinueWith(t =>
													{
														// Removal happens inside the continuation, so the
														// key is free again once the operation settles. A
														// call that arrives after this starts a fresh run
														// instead of getting a finished task.
														synchronizationContext.TryRemove(key, out _);       // We don't need to check whether it actually got removed or not, since even if it doesn't business goes on as usual.
														// The first inner error is rethrown with its original
														// stack, so awaiting callers see that error rather
														// than an AggregateException.
														if (t.IsFaulted)
															ExceptionDispatchInfo.Capture(t.Exception.InnerException).Throw();
														// Cancellation is turned into a new
														// TaskCanceledException that does not carry the
														// original token, so the continuation ends canceled
														// rather than faulted.
														if (t.IsCanceled)
															throw new TaskCanceledException();
														return;
													}));
		}
	}

	public static class OperationSynchronizer<TOperationParameters>
	{
		public static Task PerformOperation(IConcurrentDictionary<string, Task> synchronizationContext, string operationIdentifier, IValueProvider<TOperationParameters, Task> operationPerformer, TOperationParameters arguments, CancellationToken? cancellationToken)
		{
			if (synchronizationContext == null)
				return TaskExtensions.FromException(new ArgumentNullException(nameof(synchronizationContext)));
			if (operationIdentifier == null)
				return TaskExtensions.FromException(new ArgumentNullException(nameof(operationIdentifier)));
			if (operationIdentifier.Length == 0)
				return TaskExtensions.FromException(new ArgumentException($"{nameof(operationIdentifier)} value can't be empty.", nameof(operationIdentifier)));
			if (operationPerformer == null)
				return TaskExtensions.FromException(new ArgumentNullException(nameof(operationPerformer)));

			return synchronizationContext.GetOrAdd(operationIdentifier,
													key => operationPerformer.GetValue(arguments).ContinueWith(t =>
													{
														synchronizationContext.TryRemove(key, out _); // We don't need to check whether it actually got removed or not, since even if it doesn't business goes on as usual.

														if (t.IsFaulted)
															ExceptionDispatchInfo.Capture(t.Exception.InnerException).Throw();
														if (t.IsCanceled)
															throw new TaskCanceledException();
														return;
													}));
		}
	}

	public static class ParameterlessOperationSynchronizer<TOperationReturn>
	{
		public static Task<TOperationReturn> PerformOperation(IConcurrentDictionary<string, Task<TOperationReturn>> synchronizationContext, string operationIdentifier, Core.Providers.TaskBased.IValueProvider<TOperationReturn> operationPerformer, CancellationToken? cancellationToken)
		{
			if (synchronizationContext == null)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentNullException(nameof(synchronizationContext)));
			if (operationIdentifier == null)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentNullException(nameof(operationIdentifier)));
			if (operationIdentifier.Length == 0)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentException($"{nameof(operationIdentifier)} value can't be empty.", nameof(operationIdentifier)));
			if (operationPerformer == null)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentNullException(nameof(operationPerformer)));

			return synchronizationContext.GetOrAdd(operationIdentifier,
													key => operationPerformer.GetValue(cancellationToken).ContinueWith<TOperationReturn>(t =>
													{
														synchronizationContext.TryRemove(key, out _); // We don't need to check whether it actually got removed or not, since even if it doesn't business goes on as usual.

														if (t.IsFaulted)
															ExceptionDispatchInfo.Capture(t.Exception.InnerException).Throw();
														if (t.IsCanceled)
															throw new TaskCanceledException();
														// Reading Result is safe at this point because the
														// fault and cancel checks above have already
														// returned or thrown.
														return t.Result;
													}));
		}
	}

	public static class OperationSynchronizer<TOperationParameters, TOperationReturn>
	{
		public static Task<TOperationReturn> PerformOperation(IConcurrentDictionary<string, Task<TOperationReturn>> synchronizationContext, string operationIdentifier, Core.Providers.TaskBased.IValueProvider<TOperationParameters, TOperationReturn> operationPerformer, TOperationParameters arguments, CancellationToken? cancellationToken)
		{
			if (synchronizationContext == null)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentNullException(nameof(synchronizationContext)));
			if (operationIdentifier == null)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentNullException(nameof(operationIdentifier)));
			if (operationIdentifier.Length == 0)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentException($"{nameof(operationIdentifier)} value can't be empty.", nameof(operationIdentifier)));
			if (operationPerformer == null)
				return TaskExtensions.FromException<TOperationReturn>(new ArgumentNullException(nameof(operationPerformer)));

			return synchronizationContext.GetOrAdd(operationIdentifier,
													key => operationPerformer.GetValue(arguments, cancellationToken).ContinueWith<TOperationReturn>(t =>
													{
														synchronizationContext.TryRemove(key, out _); // We don't need to check whether it actually got removed or not, since even if it doesn't business goes on as usual.

														if (t.IsFaulted)
															ExceptionDispatchInfo.Capture(t.Exception.InnerException).Throw();
														if (t.IsCanceled)
															throw new TaskCanceledException();
														return t.Result;
													}));
		}
	}
}
