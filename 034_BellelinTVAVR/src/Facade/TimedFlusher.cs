/*
 * Flushes an IFlushable service on a timer whose interval comes from the flush time provider.
 * Start creates the timer once. Stop cancels and disposes it and clears the reference, so a later
 * Start makes a new one, then runs one last flush and returns its task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.AVR.Providers;

namespace Bellelin.TV.AVR.Facade
{
    public class TimedFlusher : IRunnable
    {
        private readonly IFlushable _FlushableService;
        private readonly IFlushTimeProvider _FlushTimeProvider;

        private Bellelin.Core.Timer _Timer;
        private readonly Object _TimerLock = new Object();

        public TimedFlusher(IFlushable flushableService, IFlushTimeProvider flushTimeProvider)
        {
            _FlushableService = flushableService ?? throw new ArgumentNullException("flushableService");
            _FlushTimeProvider = flushTimeProvider ?? throw new ArgumentNullException("flushTimeProvider");
        }

        /// <summary>
        /// The interval is read before taking the lock, and the null check is repeated inside it,
        /// so concurrent starts create only one timer. The interval serves as both the first delay
        /// and the period, truncated to whole milliseconds.
        /// </summary>
        private async Task InitializeTimer()
        {
            if (null == this._Timer)
            {
                TimeSpan flushTime = await this._FlushTimeProvider.GetFlushTime();

                lock (this._TimerLock)
                {
                    if (this._Timer == null)
                    {
                        this._Timer = new Bellelin.Core.Timer((object state) => Tick(state),
                                                null,
                                                (int)flushTime.TotalMilliseconds,
                                                (int)flushTime.TotalMilliseconds,
                                                false);
                    }
                }
            }
        }

        Task IRunnable.Start(CancellationToken? cancellationToken) { return this.InitializeTimer(); }
        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            Bellelin.Core.Timer s_Timer = this._Timer;
            s_Timer?.Cancel();
            s_Timer?.Dispose();

            this._Timer = null;

            return this._FlushableService.Flush();
        }

        /// <summary>
        /// The flush task is not awaited, so each tick only starts a flush.
        /// </summary>
        private void Tick(Object state)
        {
            this.Flush();
        }

        protected virtual Task Flush(CancellationToken? cancellationToken = null) { return this._FlushableService.Flush(cancellationToken); }
    }
}
