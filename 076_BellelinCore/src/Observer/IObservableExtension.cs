/*
 * Subscribes to a source and routes its events to handlers, falling back to a subject. Exceptions
 * from the item handler go to the error handler, or to the subject's PushError when none is given.
 * Completion goes to the completion handler or to PushCompleted.
 */
using System;
using System.Threading;

namespace Bellelin.Core.Observer
{
	public static class IObservableExtension
	{
		public static IDisposable Subscribe<TIn, TOut>(this IObservable<TIn> observable, Subject<TOut> subject, Action<TIn> onNextAction, Action<Exception> onErrorAction)
		{
			return Subscribe(observable, subject, onNextAction, null, onErrorAction);
		}

		public static IDisposable Subscribe<TIn, TOut>(this IObservable<TIn> observable, Subject<TOut> subject, Action<TIn> onNextAction, Action onCompleteAction = null, Action<Exception> onErrorAction = null)
		{
			// Starts signalled; item and error handling reset it, so completion waits until a
			// running handler finishes before the subscription disposes itself.
			var mre = new ManualResetEvent(true);
			IDisposable disposable = null;
			Action<Exception> handleError = error =>
			{
				mre.Reset();
				try
				{
					if (onErrorAction != null)
						onErrorAction(error);
					else
						subject.PushError(error);
				}
				finally
				{
					mre.Set();
				}
			};
			disposable = observable
				.Subscribe(new Observer<TIn>(obj =>
				{
					mre.Reset();
					try
					{
						onNextAction(obj);
					}
					catch (Exception ex)
					{
						handleError(ex);
					}
					finally
					{
						mre.Set();
					}
				}, () =>
				{
					mre.WaitOne();
					if (onCompleteAction != null)
						onCompleteAction();
					else
						subject.PushCompleted();
					try { disposable?.Dispose(); } catch { }
				}, handleError));
			return disposable;
		}
	}
}
