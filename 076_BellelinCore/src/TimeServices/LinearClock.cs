using System;
using System.Linq;

namespace Bellelin.Core.TimeServices
{
    /// <summary>
    /// A time service that has a default speed switch which can be differentiated from regular
    /// time.
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.LinearClock instead.")]
    public class LinearClock
        : Clock
    {
        /// <param name="clockSpeedFactor"><inheritdoc cref="ClockSpeedFactor"/></param>
        /// <param name="currentDateTime">The initial time that clock needs to start from.</param>
        public LinearClock(double clockSpeedFactor, DateTime currentDateTime) 
            : base(currentDateTime) { ClockSpeedFactor = clockSpeedFactor; }



        /// <summary>
        /// The amount of speed that is to be assigned to the intrinsic clock.
        /// </summary>
        public double ClockSpeedFactor { get; }



        /// <summary>
        /// The actual time at the moment the <see cref="SetCurrentTime(DateTime)"/> has been
        /// called.
        /// </summary>
        DateTime _NowAtClockReset;


        /// <summary>
        /// The time value the clock showed at the last reset; elapsed real time is scaled and added
        /// to it.
        /// </summary>
        DateTime _Offset;



        protected override void SetCurrentTime(DateTime dateTime)
        {
            // Real time is captured together with the new offset so elapsed time restarts from
            // zero at every reset.
            _NowAtClockReset = DateTime.Now;
            _Offset = dateTime;
        }

        protected override DateTime? GetCurrentTime()
        {
            // Example: a factor of 2 and 3000 ms of real time after a reset at 10:00:00 give
            // 10:00:06; a factor of -1 gives 09:59:57.
            return _Offset.AddMilliseconds(
                ClockSpeedFactor * (DateTime.Now - _NowAtClockReset).TotalMilliseconds);
        }
    }
}
