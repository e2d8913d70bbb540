using System;
using System.Threading;

namespace Bellelin.Core
{
    /// <summary>
    /// A cancellable periodic timer: after dueTime milliseconds, and then every period milliseconds,
    /// it calls the callback with the given state. AVR's TimedFlusher (034/090) and the AVR
    /// orchestrator's live-playing tick (035) use it. When isReentrant is false, a tick that comes
    /// while the previous callback still runs is skipped, so callbacks never overlap.
    /// </summary>
    public sealed class Timer : IDisposable
    {
        private readonly TimerCallback _Callback;
        private readonly bool _IsReentrant;
        private readonly System.Threading.Timer _Timer;
        private int _Running;
        private volatile bool _Cancelled;

        public Timer(TimerCallback callback, object state, int dueTime, int period, bool isReentrant)
        {
            _Callback = callback ?? throw new ArgumentNullException(nameof(callback));
            _IsReentrant = isReentrant;
            _Timer = new System.Threading.Timer(OnTick, state, dueTime, period);
        }

        /// <summary>
        /// The System.Threading.Timer form: files in Bellelin.Core namespaces that name Timer (076's
        /// ThroughputBasedThrottler) reach this class; ticks may overlap, as with that timer.
        /// </summary>
        public Timer(TimerCallback callback, object state, TimeSpan dueTime, TimeSpan period)
            : this(callback, state, (int)dueTime.TotalMilliseconds, (int)period.TotalMilliseconds, true)
        {
        }

        /// <summary>Arms the timer again, as System.Threading.Timer.Change does.</summary>
        public bool Change(TimeSpan dueTime, TimeSpan period) => _Timer.Change(dueTime, period);

        private void OnTick(object state)
        {
            if (_Cancelled) return;
            if (!_IsReentrant && Interlocked.CompareExchange(ref _Running, 1, 0) != 0) return;
            try
            {
                _Callback(state);
            }
            finally
            {
                if (!_IsReentrant) Interlocked.Exchange(ref _Running, 0);
            }
        }

        /// <summary>Stops further ticks; a callback already running is not interrupted.</summary>
        public void Cancel()
        {
            _Cancelled = true;
            _Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public void Dispose()
        {
            _Cancelled = true;
            _Timer.Dispose();
        }
    }
}
