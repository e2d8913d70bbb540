/*
 * Collects every value and error pushed to it and exposes the outcome as one task. OnNext and
 * OnError both go through HandleReportedInstance, which records the item under a shared lock and
 * forwards it to the progress receivers registered through AsTask. The task completes only in
 * OnCompleted: it faults if any error was recorded, and otherwise it yields a snapshot of all
 * values. After completion, Clean drops the collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.Core.ObserverPattern
{
	public class AwaitableObserver<T> : IObserver<T>
	{
		/// <summary>
		/// Receivers are registered only while the task is pending, and null receivers are ignored.
		/// A receiver gets only the items reported after it registers; earlier ones are not
		/// replayed. Once the task has completed, the finished task is returned unchanged.
		/// </summary>
		public Task<IReadOnlyList<T>> AsTask(IProgress<T> progressReceiver = default, IProgress<Exception> exceptionReceiver = default)
		{
			if (!_ObservableCompletionSource.Task.IsCompleted)
			{
				lock (_ObserverMethodsLock)
				{
					if (!_ObservableCompletionSource.Task.IsCompleted)
					{
						if (progressReceiver != null)
							_ProgressReceivers.Add(progressReceiver);
						if (exceptionReceiver != null)
							_ErrorReceivers.Add(exceptionReceiver);
					}
				}
			}

			return _ObservableCompletionSource.Task;
		}

		/// <summary>
		/// After this runs, a later OnNext or OnError passes null collections along.
		/// HandleReportedInstance checks IsCompleted before touching them, so the nulls are never
		/// used.
		/// </summary>
		private void Clean()
		{
			_Values = null;
			_Errors = null;

			_ProgressReceivers = null;
			_ErrorReceivers = null;
		}

		private readonly TaskCompletionSource<IReadOnlyList<T>> _ObservableCompletionSource = new TaskCompletionSource<IReadOnlyList<T>>();
		private readonly object _ObserverMethodsLock = new object();

		private IList<T> _Values = new List<T>();
		private IList<IProgress<T>> _ProgressReceivers = new List<IProgress<T>>();

		private IList<Exception> _Errors = new List<Exception>();
		private IList<IProgress<Exception>> _ErrorReceivers = new List<IProgress<Exception>>();

		#region IObserver<T> Members

		void IObserver<T>.OnCompleted()
		{
			// A second OnCompleted call throws here, outside the lock, instead of being ignored.
			if (_ObservableCompletionSource.Task.IsCompleted)
				throw new InvalidOperationException("The observation has already completed before. This is a bug in the observable pushing to this observer.");

			lock (_ObserverMethodsLock)
			{
				if (!_ObservableCompletionSource.Task.IsCompleted)
				{
					// One recorded error faults the task with that exception itself. Two or more,
					// such as two OnError calls, fault it with an AggregateException holding all
					// of them in order.
					if (_Errors.Count != 0)
					{
						if (_Errors.Count == 1)
							_ObservableCompletionSource.TrySetException(_Errors.First());
						else
							_ObservableCompletionSource.TrySetException(new AggregateException(_Errors));
					}
					else
					{
						var values = new ReadOnlyCollection<T>(_Values.ToArray());
						_ObservableCompletionSource.TrySetResult(values);
					}

					Clean();
				}
			}
		}

		void IObserver<T>.OnError(Exception error)
			=> HandleReportedInstance(error,
										_Errors,
										_ErrorReceivers);

		void IObserver<T>.OnNext(T value)
			=> HandleReportedInstance(value,
										_Values,
										_ProgressReceivers);

		#endregion

		private void HandleReportedInstance<TReportedInstance>(TReportedInstance reportedInstance,
																IList<TReportedInstance> collectionTrackingValues,
																IList<IProgress<TReportedInstance>> progressReceivers)
		{
			if (!_ObservableCompletionSource.Task.IsCompleted)
			{
				lock (_ObserverMethodsLock)
				{
					if (!_ObservableCompletionSource.Task.IsCompleted)
					{
						collectionTrackingValues.Add(reportedInstance);

						// The copy is iterated, so a receiver cannot change the list being walked.
						var localReceivers = new List<IProgress<TReportedInstance>>(progressReceivers);
						if (localReceivers.Count != 0)
						{
							try
							{
								foreach (var receiver in localReceivers)
								{
									receiver.Report(reportedInstance);
								}
							}
							catch (Exception ex)
							{
								// A throwing receiver's error is kept and faults the task at
								// OnCompleted, and the remaining receivers are skipped for this value.
								_Errors.Add(ex);
							}
						}
					}
				}
			}
		}
	}
}
