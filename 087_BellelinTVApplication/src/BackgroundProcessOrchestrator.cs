/*
 * Starts and stops a fixed set of runnable components in response to app lifecycle messages from
 * an event bus. The constructor copies the component list and subscribes this object to
 * boot-ready, got-focus and lost-focus messages. It can also start the components at once.
 * Boot-ready and got-focus messages lead to Start, and lost-focus leads to Stop. A flag guarded by
 * a lock lets only one of several overlapping Start calls run the components, and only one Stop
 * follow it. Dispose removes the subscriptions recorded after construction.
 */
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class BackgroundProcessOrchestrator : IDisposable,
                                                 IReceiver<AppBootReadyContext>,
                                                 IReceiver<AppGotFocusContext>,
                                                 IReceiver<AppLostFocusContext>
    {
        private readonly ISubscriptionManager _EventBus;

        /// <summary>
        /// A private copy of the caller's collection, so later changes to that collection do not
        /// change what is started or stopped.
        /// </summary>
        private readonly List<IRunnable> _RunnableComponents;

        private readonly object _Lock_IsInStart = new object();

        /// <summary>
        /// True from the moment a Start claims the run until a Stop claims the shutdown; it marks
        /// the components as started, not that Start is still running.
        /// </summary>
        private bool _IsInStart;

        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        public BackgroundProcessOrchestrator(ISubscriptionManager eventBus, ICollection<IRunnable> runnableComponents,
                                             bool shouldStartAtInitialization)
        {
            this._EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            // A null collection gives an empty list, so Start and Stop then only flip the flag.
            if (runnableComponents != null)
            {
                this._RunnableComponents = new List<IRunnable>(runnableComponents);
            }
            else
            {
                this._RunnableComponents = new List<IRunnable>();
            }

            // Subscription is not awaited, so the constructor can return, and can call Start,
            // before the subscriptions are recorded.
            this.SubscribeToEventBus();

            if (shouldStartAtInitialization)
            {
                Start();
            }
        }

        private async void SubscribeToEventBus()
        {
            // The three subscriptions are requested together, and their results are stored only
            // after all of them complete.
            var subscriptions = await Task.WhenAll(new[] {
                this._EventBus.Subscribe<AppBootReadyContext>(this),
                this._EventBus.Subscribe<AppGotFocusContext>(this),
                this._EventBus.Subscribe<AppLostFocusContext>(this),
            }).ConfigureAwait(false);

            this.Subscriptions.AddRange(subscriptions);
        }

        private void UnsubscribeFromEventBus()
        {
            // With a null collection the null-conditional yields null, null > 0 is false, and
            // nothing is unsubscribed.
            if (this.Subscriptions?.Count() > 0)
            {
                foreach (var subscription in this.Subscriptions)
                {
                    this._EventBus.Unsubscribe(subscription);
                }
            }
        }

        /// <summary>
        /// The explicit interface methods forward to protected virtual overloads, so a subclass can
        /// change how each message is handled.
        /// </summary>
        Task IReceiver<AppBootReadyContext>.ReceiveMessage(AppBootReadyContext message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(AppBootReadyContext context, CancellationToken? cancellationToken)
        {
            return this.Start(cancellationToken);
        }

        Task IReceiver<AppGotFocusContext>.ReceiveMessage(AppGotFocusContext message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(AppGotFocusContext context, CancellationToken? cancellationToken)
        {
            return this.Start(cancellationToken);
        }

        Task IReceiver<AppLostFocusContext>.ReceiveMessage(AppLostFocusContext message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        protected virtual Task ReceiveMessage(AppLostFocusContext context, CancellationToken? cancellationToken)
        {
            return this.Stop(cancellationToken);
        }

        protected virtual async Task Start(CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // This unlocked check skips the lock once already started; the check inside the lock
            // decides who proceeds. For example, two got-focus messages may both pass here, but
            // only the first to take the lock sets both flags, and the second returns below.
            if (this._IsInStart)
            {
                return;
            }

            var shouldDoStuff = false;

            lock (this._Lock_IsInStart)
            {
                if (!this._IsInStart)
                {
                    this._IsInStart = shouldDoStuff = true;
                }
            }

            if (!shouldDoStuff)
            {
                return;
            }

            // The components start concurrently from a snapshot array, and the returned task
            // faults if any component's Start fails.
            await Task.WhenAll(
                this._RunnableComponents.ToArray().Select(c =>
                    c.Start()
                    )).ConfigureAwait(false);
        }

        protected virtual async Task Stop(CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Stop mirrors Start: only the caller that flips the flag from true to false stops the
            // components, so a lost-focus message before any start does nothing.
            if (!this._IsInStart)
            {
                return;
            }

            lock (this._Lock_IsInStart)
            {
                if (this._IsInStart)
                {
                    this._IsInStart = false;
                }
                else
                {
                    return;
                }
            }

            List<Exception> exceptions = new List<Exception>();
            // This algo is used in replacement of the Parallel.ForEach except that the later does not support Task method 
            foreach (var component in this._RunnableComponents)
            {
                try
                {
                    await component.Stop().ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    // Ignore cancellation exceptions
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }

            // Failures are collected so every component still gets Stop after an earlier one
            // throws; the flag is already false, so a repeated Stop does not retry them.
            if (exceptions.Any())
            {
                throw new AggregateException(exceptions);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the explicit dispose path unsubscribes; the components are not stopped
                // here.
                this.UnsubscribeFromEventBus();
            }
        }
    }
}
