/*
 * Merges several source observables into one subject. The first subscriber triggers a subscription
 * to every distinct source, and items and errors are forwarded as they arrive. Completion is
 * pushed once every source has completed. Each map entry is non-null while its source runs and
 * null once it has finished; after the final completion IsObserving resets, so the next subscriber
 * starts a new round.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Bellelin.Core.Observer
{
	public class AggregatedSubject<TObserved> : Subject<TObserved>
	{
		readonly object _LockObject_ObserverManipulationCriticalSection = new object();

		/// <summary>
		/// Duplicate sources are kept once; the base gets a no-op action because the override below
		/// does the after-subscribe work.
		/// </summary>
		public AggregatedSubject(params IObservable<TObserved>[] observables)
			: base(() => { })
		{
			var cache = Observables = new ConcurrentDictionary<IObservable<TObserved>, IDisposable>();
			foreach (var observable in observables)
				if (!cache.ContainsKey(observable))
					cache.Add(observable, null);
		}

		protected virtual bool IsObserving { get; private set; } = false;

		protected virtual IDictionary<IObservable<TObserved>, IDisposable> Observables { get; }

		protected override void CallOnAfterSubscribe()
		{
			if (!IsObserving)
			{
				lock (_LockObject_ObserverManipulationCriticalSection)
				{
					if (!IsObserving)
					{
						var observables = Observables;
						foreach (var observable in observables.Keys)
						{
							var disposable = observables[observable];
							disposable?.Dispose();
							// A non-null placeholder marks every source as running before any
							// Subscribe call, so one source completing synchronously cannot make
							// the all-null check fire early.
							observables[observable] = PendingSubscription.Instance;
						}
						IsObserving = true;
						foreach (var observable in observables.Keys)
						{
							var subscription = SubscribeObservable(observable);
							// A null entry here means the source completed during its own
							// Subscribe call, so its subscription is disposed instead of kept.
							if (observables[observable] != null)
								observables[observable] = subscription;
							else
								subscription?.Dispose();
						}
					}
				}
			}
		}

		private sealed class PendingSubscription : IDisposable
		{
			public static readonly PendingSubscription Instance = new PendingSubscription();

			public void Dispose() { }
		}

		protected virtual IDisposable SubscribeObservable(IObservable<TObserved> observable)
		{
			return observable.Subscribe(new Observer<TObserved>(item =>
			{
				PushNext(item);
			}, () =>
			{
				var observables = Observables;
				if (observables.ContainsKey(observable))
				{
					lock (_LockObject_ObserverManipulationCriticalSection)
					{
						if (observables.ContainsKey(observable))
						{
							observables[observable]?.Dispose();
							observables[observable] = null;
							// Example: with sources A and B, A completing leaves B non-null and
							// nothing is pushed; B completing then makes all entries null and
							// pushes completion once.
							var allObserved = true;
							foreach (var key in observables.Keys)
								if (observables[key] != null)
									allObserved = false;
							if (allObserved && IsObserving)
							{
								if (IsObserving)
								{
									PushCompleted();
									IsObserving = false;
								}
							}
						}
					}
				}
			}, error =>
			{
				PushError(error);
			}));
		}
	}
}
