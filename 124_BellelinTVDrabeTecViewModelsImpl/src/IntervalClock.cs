/*
 * Keeps a settable current time and, when the interval is above the minimum, raises
 * IntervalElapsed on a System.Threading.Timer whose first tick is aligned to the current minute.
 * Each SetCurrentTime call, including the one made by the constructor, reschedules the single
 * shared timer and then raises CurrentTimeChanged. Disposal releases the timer.
 */
using System;
using System.Threading;
using Bellelin.Core.Time;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    public sealed class IntervalClock : RegularClock, IDisposable
    {
        public static readonly TimeSpan MinimumInterval = TimeSpan.FromMilliseconds(100);

        public event EventHandler<DateTime> IntervalElapsed;
        public event EventHandler<DateTime> CurrentTimeChanged;

        private Timer _Timer;
        private bool _Disposed;
        private readonly TimeSpan _Interval;

        public IntervalClock(DateTime currentDateTime, TimeSpan interval)
            : base(currentDateTime)
        {
            // An interval of exactly 100 ms passes this check, but SetCurrentTime starts the timer
            // only when the interval is strictly greater.
            if (interval < MinimumInterval)
            {
                throw new ArgumentException(nameof(interval));
            }

            this._Interval = interval;
            // _Interval is assigned first because the override reads it to decide on and schedule
            // the timer.
            this.SetCurrentTime(currentDateTime);
        }

        private void Dispose(bool disposing)
        {
            // A repeated Dispose call does nothing.
            if (this._Disposed) return;

            if (disposing)
            {
                this._Timer?.Dispose();
                GC.SuppressFinalize(this);
            }

            this._Timer = null;
            this._Disposed = true;
        }

        protected override void SetCurrentTime(DateTime dateTime)
        {
            base.SetCurrentTime(dateTime);
            if (this._Interval > MinimumInterval)
            {
                this.StartTimer(dateTime);
            }

            this.CurrentTimeChanged?.Invoke(this, dateTime);
        }

        private void StartTimer(DateTime now)
        {
            // The first run lines up with the start of the current minute plus the first whole
            // number of intervals that is still ahead. For
            // example, at 10:15:40 with a 1-minute interval this gives 10:16:00; the 1 s slack
            // below makes it 10:16:01, a delay of 21 s.
            DateTime nextRun = new DateTime(
                year: now.Year,
                month: now.Month,
                day: now.Day,
                hour: now.Hour,
                minute: now.Minute,
                second: 0).Add(this._Interval);

            nextRun = nextRun.AddSeconds(1); // Add a little delay, because timer can not trigger exactly on time
            TimeSpan delay = nextRun - now;
            // With a short interval the aligned time can already be past, so whole intervals are
            // added. For example, at 10:15:40 with a 5 s interval, nextRun is 10:15:06 and delay
            // is -34 s; adding 5 s seven times gives 1 s.
            while (delay < TimeSpan.Zero)
            {
                delay += this._Interval;
            }

            // The first call creates the timer, and later calls reschedule the same instance.
            if (this._Timer == null)
            {
                this._Timer = new Timer(_ =>
                {
                    this.FireIntervalElapsed();
                }, null, delay, this._Interval);
            }
            else
            {
                this._Timer.Change(delay, this._Interval);
            }
        }

        private void FireIntervalElapsed()
        {
            // This runs on a thread-pool thread and reports the base clock's time.
            this.IntervalElapsed?.Invoke(this, this.GetCurrentTime());
        }

        ~IntervalClock()
        {
            // The finalizer path leaves the timer object untouched.
            this.Dispose(false);
        }

        void IDisposable.Dispose()
        {
            this.Dispose(true);
        }
    }
}
