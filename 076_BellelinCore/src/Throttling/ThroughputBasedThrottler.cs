/*
 * Batches enqueued messages and hands them to a handler in chunks of at most NumberOfItems, at
 * most once per Duration. Enqueue adds under a shared lock and arms a one-shot timer if none
 * exists. Each tick takes a batch and drops the timer once the queue is empty. It then invokes the
 * handler while still holding the lock and re-arms the timer if it still exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Bellelin.Core.Throttling
{
    public class ThroughputBasedThrottler<TMessage>
    {
        private Timer _Timer;
        private readonly Action<IReadOnlyList<TMessage>> _MessagesHandler;
        private readonly object _SyncLock = new object();
        private readonly List<TMessage> _Queue = new List<TMessage>();

        public ThroughputBasedThrottler(Throughput maximumAllowedThroughput, Action<IReadOnlyList<TMessage>> messagesHandler)
        {
            MaximumAllowedThroughput = maximumAllowedThroughput
                ?? throw new ArgumentNullException(nameof(maximumAllowedThroughput));

            _MessagesHandler = messagesHandler ?? throw new ArgumentNullException(nameof(messagesHandler));
        }

        public Throughput MaximumAllowedThroughput { get; }

        public void Enqueue(TMessage item)
        {
            lock (_SyncLock)
            {
                _Queue.Add(item);
                EnsureTimerIsActive();
            }
        }

        public void Enqueue(IReadOnlyList<TMessage> items)
        {
            lock (_SyncLock)
            {
                _Queue.AddRange(items);
                EnsureTimerIsActive();
            }
        }

        #region Private
        private void EnsureTimerIsActive()
        {
            if (_Timer == null)
            {
                var delayAndInterval = MaximumAllowedThroughput.Duration;
                // The infinite period makes the timer one-shot, so the first batch arrives one
                // Duration after the first enqueue, not immediately.
                _Timer = new Timer(_ => Dequeue(), null, delayAndInterval, Timeout.InfiniteTimeSpan);
            }
        }

        private void DisposeTimerIfInactive()
        {
            if (_Timer != null && _Queue.Count == 0)
            {
                _Timer.Dispose();
                _Timer = null;
            }
        }

        private void Dequeue()
        {
            lock (_SyncLock)
            {
                // Example: with 5 queued items and NumberOfItems 2, successive ticks deliver 2, 2
                // and 1. The timer is disposed in the tick that empties the queue.
                var items = _Queue.Take(MaximumAllowedThroughput.NumberOfItems).ToList().AsReadOnly();
                _Queue.RemoveRange(0, items.Count());
                DisposeTimerIfInactive();

                // The handler runs inside _SyncLock, so Enqueue calls on other threads block until
                // it returns.
                _MessagesHandler(items);

                // The timer fires once per arming and is armed again only after the handler returns.
                _Timer?.Change(MaximumAllowedThroughput.Duration, Timeout.InfiniteTimeSpan);
            }
        }
        #endregion
    }
}
