/*
 * Adapts up to three delegates to IObserver: the interface methods forward to protected virtual
 * methods, so a subclass can override behaviour, and a null delegate makes that notification a
 * no-op.
 */
using System;

namespace Bellelin.Core.Observer
{
	public class Observer<TData> : IObserver<TData>
	{
		/// <summary>
		/// Only onNext is required by the signature; completion and error default to null and are
		/// then ignored.
		/// </summary>
		public Observer(Action<TData> onNext, Action onCompleted = null, Action<Exception> onError = null)
		{
			NextAction = onNext;
			CompletedAction = onCompleted;
			ErrorAction = onError;
		}

		protected virtual Action<TData> NextAction { get; }

		protected virtual Action CompletedAction { get; }

		protected virtual Action<Exception> ErrorAction { get; }

		protected virtual void OnNext(TData value)
		{
			NextAction?.Invoke(value);
		}

		protected virtual void OnError(Exception exception)
		{
			ErrorAction?.Invoke(exception);
		}

		protected virtual void OnCompleted()
		{
			CompletedAction?.Invoke();
		}

		void IObserver<TData>.OnNext(TData value)
		{
			OnNext(value);
		}

		void IObserver<TData>.OnError(Exception error)
		{
			OnError(error);
		}

		void IObserver<TData>.OnCompleted()
		{
			OnCompleted();
		}
	}
}
