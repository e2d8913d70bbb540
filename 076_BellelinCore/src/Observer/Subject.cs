/*
 * Broadcasts items, errors and completion to a list of observers and runs an optional action after
 * each subscribe call. It keeps no completed state, so pushes after PushCompleted still reach
 * every observer.
 */
using Bellelin.Core.Disposal;
using System;
using System.Collections.Generic;

namespace Bellelin.Core.Observer
{
	public class Subject<T> : ISubject<T>, IObservable<T>
	{
		public Subject() : this(null) { } // called by 080/063/077 as new Subject<T>(): no after-subscribe action

		public Subject(Action onAfterSubscribe)
		{
			Observers = new List<IObserver<T>>();
			OnAfterSubscribe = onAfterSubscribe;
		}

		protected virtual List<IObserver<T>> Observers { get; }

		protected virtual Action OnAfterSubscribe { get; }

		public void PushCompleted()
		{
			// Observers is copied first, so observers added or removed during delivery do not
			// disturb the loop; each observer's exception is swallowed so the rest are still
			// notified.
			var observers = Observers.ToArray();
			foreach (var observer in observers)
			{
				try
				{
					observer.OnCompleted();
				}
				catch { }
			}
		}

		public void PushNext(T value)
		{
			var observers = Observers.ToArray();
			foreach (var observer in observers)
			{
				try
				{
					observer.OnNext(value);
				}
				catch { }
			}
		}

		public void PushError(Exception exception)
		{
			var observers = Observers.ToArray();
			foreach (var observer in observers)
			{
				try
				{
					observer.OnError(exception);
				}
				catch { }
			}
		}

		void ISubject<T>.Unsubscribe(IObserver<T> observer)
		{
			var observers = Observers;
			if (observers.Contains(observer))
				observers.Remove(observer);
		}

		IDisposable IObservable<T>.Subscribe(IObserver<T> observer)
		{
			var observers = Observers;
			// An observer already in the list is not added again, yet the after-subscribe action
			// still runs on every call.
			if (!observers.Contains(observer))
				observers.Add(observer);

			CallOnAfterSubscribe();

			return new UponDisposalNotifier(() =>
			{
				observers.RemoveAll(item => item == observer);
			});
		}

		protected virtual void CallOnAfterSubscribe()
		{
			OnAfterSubscribe?.Invoke();
		}

		/// <summary>
		/// Unlike the interface overload, this returns no handle; removal goes through
		/// ISubject.Unsubscribe.
		/// </summary>
		public void Subscribe(IObserver<T> observer)
		{
			var observers = Observers;
			if (!observers.Contains(observer))
				observers.Add(observer);
			CallOnAfterSubscribe();
		}
	}
}
