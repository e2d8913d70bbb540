/*
 * Starts and stops a list of runnable components when the app boots, gains focus or loses focus,
 * as signalled by messages from an event bus. The constructor copies the component list,
 * subscribes to the three message types and can start at once. Start and Stop share a flag under a
 * lock, so a run of Start calls starts the components once, and only a Stop after that stops them.
 * Dispose removes the event bus subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Dispatches its start and stop method to all constructor injected runnable components.
    /// </summary>
    public class BackgroundProcessOrchestrator
        : IDisposable, 
        IReceiver<AppBootReadyContext>, 
        IReceiver<AppGotFocusContext>,
        IReceiver<AppLostFocusContext>
    {
        /// <summary>
        /// Filled only after all three Subscribe tasks have completed. This can happen after the
        /// constructor has returned, because SubscribeToEventBus is not awaited.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        private readonly ISubscriptionManager _EventBus;

        /// <summary>
        /// A private copy, so later changes to the caller's collection do not change which
        /// components get started or stopped.
        /// </summary>
        private readonly List<IRunnable> _RunnableComponents;

        /// <summary>
        /// Guards _IsInStart. Start and Stop may run at the same time, because they are triggered
        /// by separate bus messages.
        /// </summary>
        private readonly object _Lock_IsInStart = new object();

        /// <summary>
        /// True from the moment a Start begins until a Stop takes over. It records what was last
        /// asked for, not whether the components finished starting.
        /// </summary>
        private bool _IsInStart;

        public BackgroundProcessOrchestrator(
            ISubscriptionManager eventBus,
            ICollection<IRunnable> runnableComponents,
            bool shouldStartAtInitialization)
        {
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            if (runnableComponents != null)
            {
                _RunnableComponents = new List<IRunnable>(runnableComponents);
            }
            else
            {
                _RunnableComponents = new List<IRunnable>();
            }

            SubscribeToEventBus();

            if (shouldStartAtInitialization)
            {
                Start();
            }
        }

        /// <summary>
        /// An async void method: the constructor calls it without waiting and goes on, and may call
        /// Start, while the subscriptions are still pending.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            // The three subscriptions are requested at the same time. The results are added in one
            // step only when all of them succeed.
            var subscriptions = await Task.WhenAll(
                _EventBus.Subscribe<AppBootReadyContext>(this),
                _EventBus.Subscribe<AppGotFocusContext>(this), 
                _EventBus.Subscribe<AppLostFocusContext>(this)).ConfigureAwait(false);

            Subscriptions.AddRange(subscriptions);
        }

        private void UnsubscribeFromEventBus()
        {
            // When Subscriptions is null, Count() yields null, and null > 0 is false, so the loop
            // is skipped.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var s in Subscriptions)
                {
                    _EventBus.Unsubscribe(s);
                }
            }
        }

        Task IReceiver<AppBootReadyContext>.ReceiveMessage(AppBootReadyContext message, CancellationToken? cancellationToken)
            => ReceiveMessage(message, cancellationToken);

        /// <summary>
        /// Both boot-ready and got-focus map to Start. If both messages arrive, the second finds
        /// the flag already set and does nothing.
        /// </summary>
        protected virtual Task ReceiveMessage(AppBootReadyContext context, CancellationToken? cancellationToken)
            => Start(cancellationToken);

        Task IReceiver<AppGotFocusContext>.ReceiveMessage(AppGotFocusContext message, CancellationToken? cancellationToken)
            => ReceiveMessage(message, cancellationToken);

        protected virtual Task ReceiveMessage(AppGotFocusContext context, CancellationToken? cancellationToken)
            => Start(cancellationToken);

        Task IReceiver<AppLostFocusContext>.ReceiveMessage(AppLostFocusContext message, CancellationToken? cancellationToken)
            => ReceiveMessage(message, cancellationToken);

        protected virtual Task ReceiveMessage(AppLostFocusContext context, CancellationToken? cancellationToken)
            => Stop(cancellationToken);

        /// <summary>
        /// Double-checked flag. The unlocked read skips the lock in the common case, and the locked
        /// re-check makes sure exactly one caller claims the start. Example: two Start calls at
        /// once both pass the first check, but only the one that sets the flag inside the lock
        /// starts the components.
        /// </summary>
        protected virtual async Task Start(CancellationToken? cancellationToken = null)
        {
            if (!_IsInStart)
            {
                var shouldExec = false;

                lock (_Lock_IsInStart)
                {
                    if (!_IsInStart)
                    {
                        _IsInStart = shouldExec = true;
                    }
                }

                if (shouldExec)
                {
                    // All components are started at the same time, and the call waits until every
                    // Start task has finished. ToArray takes a snapshot of the list before the
                    // tasks are created.
                    await Task.WhenAll(_RunnableComponents.ToArray().Select(c => c.Start())).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Mirror of Start: only the caller that clears the flag inside the lock runs the stop.
        /// </summary>
        protected virtual async Task Stop(CancellationToken? cancellationToken = null)
        {
            if (_IsInStart)
            {
                var shouldExec = false;

                lock (_Lock_IsInStart)
                {
                    if (_IsInStart)
                    {
                        _IsInStart = false;
                        shouldExec = true;
                    }
                }

                if (shouldExec)
                {
                    var exceptions = new List<Exception>();

                    // Components are stopped one after another, in list order. A failing component
                    // does not stop the rest from being stopped.
                    foreach (var runnable in _RunnableComponents)
                    {
                        try
                        {
                            await runnable.Stop().ConfigureAwait(false);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        catch (Exception exception)
                        {
                            // Example: three components, and the second one throws. The third is
                            // still stopped, and one AggregateException holding that single error
                            // is thrown at the end. Cancellations are dropped and never reported.
                            exceptions.Add(exception);
                        }
                    }

                    if (exceptions.Any())
                    {
                        throw new AggregateException(exceptions);
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only unsubscribes. The runnable components are neither stopped nor disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnsubscribeFromEventBus();
            }
        }
    }
}
