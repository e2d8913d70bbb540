/*
 * A thread-safe observable that can replay past events to new subscribers, according to a chosen
 * history mode. All state sits in one ObservableState behind a read/write lockable. Pushes check
 * completion under a read lock, recheck and notify under an upgradeable read, then record history
 * or the completed flag under a write lock. Observer exceptions during a push never stop delivery
 * to the rest; they are collected and rethrown together as an AggregateException after the lock
 * work ends. After PushCompleted, every further push throws InvalidOperationException.
 */
using Bellelin.Core.Disposal;
using Bellelin.Core.Threading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Bellelin.Core.ObserverPattern
{
	public class Observable<T> : IObservable<T>
	{
		/// <summary>
		/// A closed set of history modes compared by reference; Undefined is null, so passing it to
		/// the Observable constructor throws ArgumentNullException, and Values leaves it out.
		/// </summary>
		public sealed class OnSubscribeBehavior
		{
			public static readonly OnSubscribeBehavior Undefined = null;
			public static readonly OnSubscribeBehavior PushNoHistory = new OnSubscribeBehavior(nameof(PushNoHistory));
			public static readonly OnSubscribeBehavior PushLatestEvent = new OnSubscribeBehavior(nameof(PushLatestEvent));
			public static readonly OnSubscribeBehavior PushFullHistory = new OnSubscribeBehavior(nameof(PushFullHistory));
			public static IEnumerable<OnSubscribeBehavior> Values { get; } = new ReadOnlyCollection<OnSubscribeBehavior>(new[] { PushNoHistory, PushLatestEvent, PushFullHistory });

			private OnSubscribeBehavior(string name)
			{
				Name = name ?? throw new System.ArgumentNullException($"{nameof(name)}");
			}

			public string Name { get; }

			public override int GetHashCode()
			{
				return Name.GetHashCode();
			}

			public override string ToString()
			{
				return Name;
			}
		}

		/// <summary>
		/// Carries the observer whose callback threw, with the original exception as
		/// InnerException.
		/// </summary>
		public class ObserverException : Exception
		{
			public ObserverException(IObserver<T> failingObserver, string message, Exception innerException)
				: base(message, innerException)
			{
				FailingObserver = failingObserver ?? throw new ArgumentNullException(nameof(failingObserver));
			}

			public IObserver<T> FailingObserver { get; }
		}

		private enum EventType
		{
			Value,
			Error
		}

		/// <summary>
		/// One recorded value or error kept for replay; completion is not recorded here but tracked
		/// by the IsCompleted flag.
		/// </summary>
		private class EventInfo
		{
			public EventInfo(T value)
			{
				Value = value;
				Type = EventType.Value;
			}

			public EventInfo(Exception error)
			{
				Error = error;
				Type = EventType.Error;
			}

			public EventType Type { get; }

			public T Value { get; }

			public Exception Error { get; }
		}

		private class ObservableState
		{
			public bool IsCompleted { get; private set; }

			public IList<IObserver<T>> Observers { get; } = new List<IObserver<T>>();

			public IList<EventInfo> Events { get; } = new List<EventInfo>();

			public void Complete()
			{
				IsCompleted = true;
			}
		}

		private readonly OnSubscribeBehavior _OnSubscribeBehavior;
		private readonly MultiReadSingleWriteLockable<ObservableState> _ObservableInformationLock;
		private const string ObservableCompletedErrorMessage = "A signal of completion has already been published before.";

		public Observable(OnSubscribeBehavior onSubscribeBehavior)
		{
			_OnSubscribeBehavior = onSubscribeBehavior ?? throw new ArgumentNullException(nameof(onSubscribeBehavior));
			_ObservableInformationLock = new MultiReadSingleWriteLockable<ObservableState>(new ObservableState());
		}

		public void PushCompleted()
		{
			List<ObserverException> exceptions = null;
			_ObservableInformationLock.ExecuteAsReader(readOs =>
			{
				if (readOs.IsCompleted)
					throw new InvalidOperationException(ObservableCompletedErrorMessage);
			});
			// The state is checked again because completion may have happened between releasing
			// the read lock and taking the upgradeable one.
			_ObservableInformationLock.ExecuteAsUpgradeableReader(upgrOs =>
			{
				if (upgrOs.IsCompleted)
					throw new InvalidOperationException(ObservableCompletedErrorMessage);
				foreach (var observer in upgrOs.Observers.ToList())
				{
					try
					{
						observer.OnCompleted();
					}
					catch (Exception ex)
					{
						if (exceptions is null)
							exceptions = new List<ObserverException>();
						exceptions.Add(new ObserverException(observer, "An error occured during the OnCompleted-operation of the failing observer. Please check InnerException and FailingObserver.", ex));
					}
				}
				_ObservableInformationLock.ExecuteAsWriter(writOs =>
				{
					writOs.Complete();
				});
			});
			// Thrown only after every observer was called and the completed flag was set, so one
			// failing observer does not leave the observable half-completed.
			if (exceptions?.Any() == true)
				throw new AggregateException(exceptions);
		}

		public void PushNext(T value)
		{
			PushEvent(new EventInfo(value), _ObservableInformationLock, _OnSubscribeBehavior, nameof(IObserver<T>.OnNext));
		}

		/// <summary>
		/// An error is delivered and recorded like a value and does not complete the observable, so
		/// later pushes are still accepted.
		/// </summary>
		public void PushError(Exception exception)
		{
			PushEvent(new EventInfo(exception), _ObservableInformationLock, _OnSubscribeBehavior, nameof(IObserver<T>.OnError));
		}

		static private void PushEvent(EventInfo eventInfo, MultiReadSingleWriteLockable<ObservableState> observableInformationLock, OnSubscribeBehavior onSubscribeBehavior, string nameOfObserverMethodToBeCalled)
		{
			List<ObserverException> exceptions = null;
			observableInformationLock.ExecuteAsReader(readOs =>
			{
				if (readOs.IsCompleted)
					throw new InvalidOperationException(ObservableCompletedErrorMessage);
			});
			observableInformationLock.ExecuteAsUpgradeableReader(upgrOs =>
			{
				if (upgrOs.IsCompleted)
					throw new InvalidOperationException(ObservableCompletedErrorMessage);
				foreach (var observer in upgrOs.Observers.ToList())
				{
					try
					{
						switch (eventInfo.Type)
						{
							case EventType.Value:
								{
									observer.OnNext(eventInfo.Value);
									break;
								}
							case EventType.Error:
								{
									observer.OnError(eventInfo.Error);
									break;
								}
						}
					}
					catch (Exception ex)
					{
						if (exceptions is null)
							exceptions = new List<ObserverException>();
						exceptions.Add(new ObserverException(observer, $"An error occured during the {nameOfObserverMethodToBeCalled}-operation of the failing observer. Please check InnerException and FailingObserver.", ex));
					}
				}
				// History per mode: PushNoHistory stores nothing, PushLatestEvent keeps one entry
				// by overwriting index 0, and PushFullHistory appends. Example: pushing 1 then 2
				// leaves [2] under PushLatestEvent and [1, 2] under PushFullHistory; errors are
				// stored and replayed the same way.
				if (onSubscribeBehavior != OnSubscribeBehavior.PushNoHistory)
				{
					observableInformationLock.ExecuteAsWriter(writOs =>
					{
						var eventsList = upgrOs.Events;
						if (onSubscribeBehavior == OnSubscribeBehavior.PushLatestEvent && eventsList.Count != 0)
							eventsList[0] = eventInfo;
						else
							eventsList.Add(eventInfo);
					});
				}
			});
			if (exceptions?.Any() == true)
				throw new AggregateException(exceptions);
		}

		/// <summary>
		/// Replays the stored events in order to the new observer, then OnCompleted if the
		/// observable has already completed, and only then adds it to the list; a completed
		/// observable still adds it. Exceptions the observer throws during replay are not caught
		/// here.
		/// </summary>
		private IDisposable Subscribe(IObserver<T> observer)
		{
			_ObservableInformationLock.ExecuteAsUpgradeableReader(upgrOs =>
			{
				foreach (var pastEvent in upgrOs.Events.ToList())
				{
					switch (pastEvent.Type)
					{
						case EventType.Value:
							{
								observer.OnNext(pastEvent.Value);
								break;
							}
						case EventType.Error:
							{
								observer.OnError(pastEvent.Error);
								break;
							}
					}
				}
				if (upgrOs.IsCompleted)
					observer.OnCompleted();
				_ObservableInformationLock.ExecuteAsWriter(writOs =>
				{
					writOs.Observers.Add(observer);
				});
			});
			// Disposing the handle removes the observer under the write lock; removing an observer
			// that is no longer in the list has no effect.
			return new UponDisposalNotifier(() =>
			{
				_ObservableInformationLock.ExecuteAsWriter(os =>
				{
					os.Observers.Remove(observer);
				});
			});
		}

		/// <summary>
		/// Subscribe is reachable only through the interface, so callers must hold the observable
		/// as IObservable&lt;T&gt;.
		/// </summary>
		IDisposable IObservable<T>.Subscribe(IObserver<T> observer)
		{
			return Subscribe(observer);
		}
	}
}
