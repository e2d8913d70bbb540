/*
 * Runs a task-producing delegate and reports its outcome to an observer. Any progress reports and
 * the result arrive as OnNext, then OnCompleted on success, or OnError if the delegate, the await
 * or the observer's result handling throws. The methods are async void, so callers get no Task,
 * and the argument-null exceptions are not delivered as a faulted task.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.ObserverPattern
{
	public static class TaskToObserverAdapter
	{
		public static async void ReportTaskToObserver<TResult>(Func<Task<TResult>> taskRetrievalDelegate, IObserver<TResult> observer)
		{
			if (taskRetrievalDelegate == null)
				throw new ArgumentNullException(nameof(taskRetrievalDelegate));
			if (observer == null)
				throw new ArgumentNullException(nameof(observer));
			try
			{
				// ConfigureAwait(false) means OnNext, OnError and OnCompleted may run on a
				// thread-pool thread rather than on the caller's context.
				var result = await taskRetrievalDelegate().ConfigureAwait(false);
				observer.OnNext(result);
			}
			catch (Exception ex)
			{
				observer.OnError(ex);
				return;
			}
			// Only reached on success, so observers get a single terminal notification.
			observer.OnCompleted();
		}

		public static async void ReportTaskToObserver<TResult>(Func<IProgress<TResult>, Task<TResult>> progressReportingTaskRetrievalDelegate, IObserver<TResult> observer)
		{
			if (progressReportingTaskRetrievalDelegate == null)
				throw new ArgumentNullException(nameof(progressReportingTaskRetrievalDelegate));
			if (observer == null)
				throw new ArgumentNullException(nameof(observer));
			try
			{
				// Progress is reported synchronously, so progress OnNext calls come before the
				// final result and OnCompleted.
				var progress = new SynchronousProgress<TResult>(value => { observer.OnNext(value); });
				var result = await progressReportingTaskRetrievalDelegate(progress).ConfigureAwait(false);
				observer.OnNext(result);
			}
			catch (Exception ex)
			{
				observer.OnError(ex);
				return;
			}
			observer.OnCompleted();
		}

		public static async void ReportTaskToObserver<TResult, TProgress>(Func<IProgress<TProgress>, Task<TResult>> progressReportingTaskRetrievalDelegate, IObserver<Tuple<TProgress, TResult>> observer)
		{
			if (progressReportingTaskRetrievalDelegate == null)
				throw new ArgumentNullException(nameof(progressReportingTaskRetrievalDelegate));
			if (observer == null)
				throw new ArgumentNullException(nameof(observer));
			try
			{
				// The progress callback captures result, which stays default until the await
				// finishes, so progress tuples carry default in Item2; the final tuple carries
				// default in Item1. Example: reports 10 and 50, then result R, give (10, default),
				// (50, default), (default, R).
				TResult result = default;
				var progress = new SynchronousProgress<TProgress>(value => { observer.OnNext(new Tuple<TProgress, TResult>(value, result)); });
				result = await progressReportingTaskRetrievalDelegate(progress).ConfigureAwait(false);
				observer.OnNext(new Tuple<TProgress, TResult>(default, result));
			}
			catch (Exception ex)
			{
				observer.OnError(ex);
				return;
			}
			observer.OnCompleted();
		}

		/// <summary>
		/// Calls the handler at once on the reporting thread, unlike Progress&lt;T&gt;, which posts
		/// to a captured synchronization context.
		/// </summary>
		private sealed class SynchronousProgress<T> : IProgress<T>
		{
			private readonly Action<T> _handler;

			public SynchronousProgress(Action<T> handler)
			{
				_handler = handler;
			}

			public void Report(T value)
			{
				_handler(value);
			}
		}
	}
}
