using System;

namespace Bellelin.Core.Time
{
    /// <summary>
    /// A clock running at real speed from the time it was last set: the replacement that the obsolete
    /// <see cref="Bellelin.Core.TimeServices.RegularClock"/> names. Example: set to 10:00:00, read 3 s later it gives 10:00:03.
    /// </summary>
    public class RegularClock : ITimeService
    {
        /// <summary>
        /// Real time when the clock was last set, and the time it was set to.
        /// </summary>
        private DateTime _NowAtClockReset;
        private DateTime _Offset;

        public RegularClock(DateTime currentDateTime)
        {
            // Set here rather than through the virtual setter, so a derived clock is not called before its own
            // constructor has run.
            _NowAtClockReset = DateTime.Now;
            _Offset = currentDateTime;
        }

        /// <summary>
        /// Sets the clock: elapsed time restarts from zero at every reset.
        /// </summary>
        protected virtual void SetCurrentTime(DateTime dateTime)
        {
            _NowAtClockReset = DateTime.Now;
            _Offset = dateTime;
        }

        protected virtual DateTime GetCurrentTime()
            => _Offset + (DateTime.Now - _NowAtClockReset);

        DateTime ITimeService.GetCurrentTime() => GetCurrentTime();
    }
}
